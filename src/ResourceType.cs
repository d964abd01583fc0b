namespace WHDownloader
{
    sealed class ResourceType
    {
        protected internal static readonly ResourceType currentUri;
    }
}
