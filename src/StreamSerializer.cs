namespace WHDownloader
{
    sealed class StreamSerializer
    {
        internal static readonly StreamSerializer currentUri;
    }
}
