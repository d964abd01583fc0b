namespace WHDownloader
{
    sealed class StreamTree
    {
        internal static readonly StreamTree currentUri;
    }
}
