namespace WHDownloader
{
    sealed class PaneSite
    {
        internal static readonly PaneSite currentUri;
    }
}
