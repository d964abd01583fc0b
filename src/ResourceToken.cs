namespace WHDownloader
{
    sealed class ResourceToken
    {
        protected internal static readonly ResourceToken currentUri;
    }
}
