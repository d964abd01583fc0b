namespace WHDownloader
{
    sealed class PaneScope
    {
        protected internal static readonly PaneScope currentUri;
    }
}
