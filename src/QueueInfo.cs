namespace WHDownloader
{
    sealed class QueueInfo
    {
        protected internal static readonly QueueInfo currentUri;
    }
}
