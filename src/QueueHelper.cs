namespace WHDownloader
{
    sealed class QueueHelper
    {
        protected internal static readonly QueueHelper currentUri;
    }
}
