namespace WHDownloader
{
    sealed class PageType
    {
        internal static readonly PageType currentUri;
    }
}
