namespace WHDownloader
{
    sealed class ProjectResolver
    {
        internal static readonly ProjectResolver currentUri;
    }
}
