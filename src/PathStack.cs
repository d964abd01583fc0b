namespace WHDownloader
{
    sealed class PathStack
    {
        protected internal static readonly PathStack currentUri;
    }
}
