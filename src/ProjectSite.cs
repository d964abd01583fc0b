namespace WHDownloader
{
    sealed class ProjectSite
    {
        internal static readonly ProjectSite currentUri;
    }
}
