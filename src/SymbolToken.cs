namespace WHDownloader
{
    sealed class SymbolToken
    {
        protected internal static readonly SymbolToken currentUri;
        internal static readonly SymbolToken uriPosition;
    }
}
