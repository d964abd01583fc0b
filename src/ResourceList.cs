namespace WHDownloader
{
    sealed class ResourceList
    {
        protected internal static readonly ResourceList currentUri;
    }
}
