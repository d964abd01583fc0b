namespace WHDownloader
{
    sealed class PathQueue
    {
        internal static readonly PathQueue currentUri;
    }
}
