namespace WHDownloader
{
    sealed class PageSerializer
    {
        protected internal static readonly PageSerializer currentUri;
    }
}
