namespace WHDownloader
{
    sealed class PageEditor
    {
        protected internal static readonly PageEditor currentUri;
    }
}
