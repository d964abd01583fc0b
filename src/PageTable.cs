namespace WHDownloader
{
    sealed class PageTable
    {
        internal static readonly PageTable currentUri;
    }
}
