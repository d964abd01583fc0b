namespace WHDownloader
{
    sealed class QueueDictionary
    {
        internal static readonly QueueDictionary currentUri;
    }
}
