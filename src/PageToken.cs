namespace WHDownloader
{
    sealed class PageToken
    {
        protected internal static readonly PageToken currentUri;
    }
}
