namespace WHDownloader
{
    sealed class StubService
    {
        internal static readonly StubService currentUri;
    }
}
