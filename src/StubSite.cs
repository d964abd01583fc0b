namespace WHDownloader
{
    sealed class StubSite
    {
        protected internal static readonly StubSite currentUri;
    }
}
