namespace WHDownloader
{
    sealed class StubQueue
    {
        protected internal static readonly StubQueue currentUri;
    }
}
