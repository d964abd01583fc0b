namespace WHDownloader
{
    sealed class PaneStream
    {
        protected internal static readonly PaneStream currentUri;
    }
}
