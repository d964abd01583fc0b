namespace WHDownloader
{
    sealed class StubLoader
    {
        protected internal static readonly StubLoader currentUri;
    }
}
