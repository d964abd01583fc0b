namespace WHDownloader
{
    sealed class PageStack
    {
        internal static readonly PageStack currentUri;
    }
}
