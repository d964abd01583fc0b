namespace WHDownloader
{
    sealed class StreamLayout
    {
        internal static readonly StreamLayout currentUri;
    }
}
