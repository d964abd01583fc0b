namespace WHDownloader
{
    sealed class PathSet
    {
        protected internal static readonly PathSet currentUri;
    }
}
