namespace WHDownloader
{
    sealed class ResourceEditor
    {
        protected internal static readonly ResourceEditor currentUri;
    }
}
