namespace WHDownloader
{
    sealed class ResourceInvoker
    {
        protected internal static readonly ResourceInvoker currentUri;
    }
}
