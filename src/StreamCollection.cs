namespace WHDownloader
{
    sealed class StreamCollection
    {
        internal static readonly StreamCollection currentUri;
    }
}
