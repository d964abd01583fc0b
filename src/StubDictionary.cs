namespace WHDownloader
{
    sealed class StubDictionary
    {
        internal static readonly StubDictionary currentUri;
    }
}
