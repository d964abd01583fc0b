namespace WHDownloader
{
    sealed class ResourceContext
    {
        internal static readonly ResourceContext currentUri;
    }
}
