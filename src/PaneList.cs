namespace WHDownloader
{
    sealed class PaneList
    {
        protected internal static readonly PaneList currentUri;
    }
}
