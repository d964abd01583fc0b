namespace WHDownloader
{
    sealed class ServerProvider
    {
        protected internal static readonly ServerProvider currentUri;
    }
}
