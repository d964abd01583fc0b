namespace WHDownloader
{
    sealed class StreamAttribute
    {
        internal static readonly StreamAttribute currentUri;
    }
}
