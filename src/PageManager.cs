namespace WHDownloader
{
    sealed class PageManager
    {
        internal static readonly PageManager currentUri;
    }
}
