namespace WHDownloader
{
    sealed class ProjectCollection
    {
        internal static readonly ProjectCollection currentUri;
    }
}
