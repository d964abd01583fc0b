namespace WHDownloader
{
    sealed class PaneOptions
    {
        protected internal static readonly PaneOptions currentUri;
    }
}
