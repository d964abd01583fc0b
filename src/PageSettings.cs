namespace WHDownloader
{
    sealed class PageSettings
    {
        protected internal static readonly PageSettings currentUri;
    }
}
