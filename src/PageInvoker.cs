namespace WHDownloader
{
    sealed class PageInvoker
    {
        internal static readonly PageInvoker currentUri;
    }
}
