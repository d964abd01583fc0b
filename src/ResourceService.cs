namespace WHDownloader
{
    sealed class ResourceService
    {
        internal static readonly ResourceService currentUri;
    }
}
