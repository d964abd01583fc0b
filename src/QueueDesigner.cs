namespace WHDownloader
{
    sealed class QueueDesigner
    {
        protected internal static readonly QueueDesigner currentUri;
    }
}
