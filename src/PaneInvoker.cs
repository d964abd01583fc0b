namespace WHDownloader
{
    sealed class PaneInvoker
    {
        protected internal static readonly PaneInvoker currentUri;
    }
}
