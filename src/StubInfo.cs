namespace WHDownloader
{
    sealed class StubInfo
    {
        internal static readonly StubInfo currentUri;
    }
}
