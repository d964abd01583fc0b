namespace WHDownloader
{
    sealed class ProcessInvoker
    {
        internal static readonly ProcessInvoker currentUri;
    }
}
