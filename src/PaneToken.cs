namespace WHDownloader
{
    sealed class PaneToken
    {
        protected internal static readonly PaneToken currentUri;
    }
}
