namespace WHDownloader
{
    sealed class PathInvoker
    {
        protected internal static readonly PathInvoker currentUri;
    }
}
