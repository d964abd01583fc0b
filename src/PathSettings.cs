namespace WHDownloader
{
    sealed class PathSettings
    {
        protected internal static readonly PathSettings currentUri;
    }
}
