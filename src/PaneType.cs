namespace WHDownloader
{
    sealed class PaneType
    {
        internal static readonly PaneType currentUri;
    }
}
