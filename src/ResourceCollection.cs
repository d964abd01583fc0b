namespace WHDownloader
{
    sealed class ResourceCollection
    {
        protected internal static readonly ResourceCollection currentUri;
    }
}
