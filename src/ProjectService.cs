namespace WHDownloader
{
    sealed class ProjectService
    {
        internal static readonly ProjectService currentUri;
    }
}
