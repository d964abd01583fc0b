namespace WHDownloader
{
    sealed class StreamInvoker
    {
        protected internal static readonly StreamInvoker currentUri;
    }
}
