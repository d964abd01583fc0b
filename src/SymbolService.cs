namespace WHDownloader
{
    sealed class SymbolService
    {
        internal static readonly SymbolService currentUri;
    }
}
