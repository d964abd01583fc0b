namespace WHDownloader
{
    sealed class SelectionSite
    {
        internal static readonly SelectionSite currentUri;
    }
}
