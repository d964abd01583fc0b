namespace WHDownloader
{
    sealed class StubStream
    {
        protected internal static readonly StubStream currentUri;
    }
}
