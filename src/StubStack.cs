namespace WHDownloader
{
    sealed class StubStack
    {
        protected internal static readonly StubStack currentUri;
    }
}
