namespace WHDownloader
{
    sealed class ProjectStack
    {
        protected internal static readonly ProjectStack currentUri;
    }
}
