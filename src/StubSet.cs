namespace WHDownloader
{
    sealed class StubSet
    {
        internal static readonly StubSet currentUri;
    }
}
