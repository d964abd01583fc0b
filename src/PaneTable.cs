namespace WHDownloader
{
    sealed class PaneTable
    {
        internal static readonly PaneTable currentUri;
    }
}
