namespace WHDownloader
{
    sealed class SymbolProvider
    {
        internal static readonly SymbolProvider currentUri;
    }
}
