namespace WHDownloader
{
    sealed class PageHelper
    {
        protected internal static readonly PageHelper currentUri;
    }
}
