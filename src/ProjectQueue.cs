namespace WHDownloader
{
    sealed class ProjectQueue
    {
        protected internal static readonly ProjectQueue currentUri;
    }
}
