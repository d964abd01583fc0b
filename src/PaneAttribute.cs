namespace WHDownloader
{
    sealed class PaneAttribute
    {
        protected internal static readonly PaneAttribute currentUri;
    }
}
