namespace WHDownloader
{
    sealed class ProjectManager
    {
        protected internal static readonly ProjectManager currentUri;
    }
}
