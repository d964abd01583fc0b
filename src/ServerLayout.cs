namespace WHDownloader
{
    sealed class ServerLayout
    {
        internal static readonly ServerLayout currentUri;
    }
}
