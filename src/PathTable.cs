namespace WHDownloader
{
    sealed class PathTable
    {
        protected internal static readonly PathTable currentUri;
    }
}
