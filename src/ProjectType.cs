namespace WHDownloader
{
    sealed class ProjectType
    {
        internal static readonly ProjectType currentUri;
    }
}
