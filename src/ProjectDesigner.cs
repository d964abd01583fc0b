namespace WHDownloader
{
    sealed class ProjectDesigner
    {
        protected internal static readonly ProjectDesigner currentUri;
    }
}
