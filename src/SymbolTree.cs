namespace WHDownloader
{
    sealed class SymbolTree
    {
        internal static readonly SymbolTree currentUri;
    }
}
