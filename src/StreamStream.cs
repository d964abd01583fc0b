namespace WHDownloader
{
    sealed class StreamStream
    {
        internal static readonly StreamStream currentUri;
    }
}
