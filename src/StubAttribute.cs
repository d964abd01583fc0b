namespace WHDownloader
{
    sealed class StubAttribute
    {
        protected internal static readonly StubAttribute currentUri;
    }
}
