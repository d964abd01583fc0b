namespace WHDownloader
{
    sealed class PathContext
    {
        internal static readonly PathContext currentUri;
    }
}
