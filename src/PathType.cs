namespace WHDownloader
{
    sealed class PathType
    {
        internal static readonly PathType currentUri;
    }
}
