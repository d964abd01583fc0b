namespace WHDownloader
{
    sealed class ResourceOptions
    {
        protected internal static readonly ResourceOptions currentUri;
    }
}
