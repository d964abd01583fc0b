namespace WHDownloader
{
    sealed class StubManager
    {
        internal static readonly StubManager currentUri;
    }
}
