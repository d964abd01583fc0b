namespace WHDownloader
{
    sealed class PathEventArgs
    {
        protected internal static readonly PathEventArgs currentUri;
    }
}
