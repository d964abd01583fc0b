namespace WHDownloader
{
    sealed class SymbolLayout
    {
        internal static readonly SymbolLayout currentUri;
    }
}
