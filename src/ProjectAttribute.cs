namespace WHDownloader
{
    sealed class ProjectAttribute
    {
        protected internal static readonly ProjectAttribute currentUri;
    }
}
