namespace WHDownloader
{
    sealed class PathEditor
    {
        protected internal static readonly PathEditor currentUri;
    }
}
