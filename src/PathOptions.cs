namespace WHDownloader
{
    sealed class PathOptions
    {
        protected internal static readonly PathOptions currentUri;
    }
}
