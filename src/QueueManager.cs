namespace WHDownloader
{
    sealed class QueueManager
    {
        internal static readonly QueueManager currentUri;
    }
}
