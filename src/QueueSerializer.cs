namespace WHDownloader
{
    sealed class QueueSerializer
    {
        protected internal static readonly QueueSerializer currentUri;
    }
}
