namespace WHDownloader
{
    sealed class SymbolScope
    {
        internal static readonly SymbolScope currentUri;
    }
}
