namespace WHDownloader
{
    sealed class PathLoader
    {
        internal static readonly PathLoader currentUri;
    }
}
