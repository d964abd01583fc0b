namespace WHDownloader
{
    sealed class PageResolver
    {
        internal static readonly PageResolver currentUri;
    }
}
