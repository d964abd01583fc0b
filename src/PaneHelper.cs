namespace WHDownloader
{
    sealed class PaneHelper
    {
        protected internal static readonly PaneHelper currentUri;
    }
}
