namespace WHDownloader
{
    sealed class SelectionInvoker
    {
        internal static readonly SelectionInvoker currentUri;
    }
}
