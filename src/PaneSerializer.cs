namespace WHDownloader
{
    sealed class PaneSerializer
    {
        protected internal static readonly PaneSerializer currentUri;
    }
}
