namespace WHDownloader
{
    sealed class QueueAttribute
    {
        protected internal static readonly QueueAttribute currentUri;
    }
}
