namespace WHDownloader
{
    sealed class PageScope
    {
        protected internal static readonly PageScope currentUri;
    }
}
