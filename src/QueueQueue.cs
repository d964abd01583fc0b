namespace WHDownloader
{
    sealed class QueueQueue
    {
        internal static readonly QueueQueue currentUri;
    }
}
