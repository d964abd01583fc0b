namespace WHDownloader
{
    sealed class PaneStack
    {
        internal static readonly PaneStack currentUri;
    }
}
