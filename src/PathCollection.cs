namespace WHDownloader
{
    sealed class PathCollection
    {
        internal static readonly PathCollection currentUri;
    }
}
