namespace WHDownloader
{
    sealed class PaneEventArgs
    {
        protected internal static readonly PaneEventArgs currentUri;
    }
}
