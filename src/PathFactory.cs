namespace WHDownloader
{
    sealed class PathFactory
    {
        internal static readonly PathFactory currentUri;
    }
}
