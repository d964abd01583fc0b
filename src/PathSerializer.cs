namespace WHDownloader
{
    sealed class PathSerializer
    {
        protected internal static readonly PathSerializer currentUri;
    }
}
