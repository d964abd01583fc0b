namespace WHDownloader
{
    sealed class ServerSettings
    {
        internal static readonly ServerSettings currentUri;
    }
}
