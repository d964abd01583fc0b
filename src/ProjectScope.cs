namespace WHDownloader
{
    sealed class ProjectScope
    {
        internal static readonly ProjectScope currentUri;
    }
}
