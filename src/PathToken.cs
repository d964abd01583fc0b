namespace WHDownloader
{
    sealed class PathToken
    {
        protected internal static readonly PathToken currentUri;
    }
}
