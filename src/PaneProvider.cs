namespace WHDownloader
{
    sealed class PaneProvider
    {
        internal static readonly PaneProvider currentUri;
    }
}
