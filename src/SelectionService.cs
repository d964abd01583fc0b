namespace WHDownloader
{
    sealed class SelectionService
    {
        protected internal static readonly SelectionService currentUri;
    }
}
