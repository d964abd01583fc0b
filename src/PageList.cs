namespace WHDownloader
{
    sealed class PageList
    {
        internal static readonly PageList currentUri;
    }
}
