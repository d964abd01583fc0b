namespace WHDownloader
{
    sealed class ProjectEditor
    {
        protected internal static readonly ProjectEditor currentUri;
    }
}
