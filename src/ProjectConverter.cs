namespace WHDownloader
{
    sealed class ProjectConverter
    {
        internal static readonly ProjectConverter currentUri;
    }
}
