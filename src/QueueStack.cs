namespace WHDownloader
{
    sealed class QueueStack
    {
        protected internal static readonly QueueStack currentUri;
    }
}
