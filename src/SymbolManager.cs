namespace WHDownloader
{
    sealed class SymbolManager
    {
        protected internal static readonly SymbolManager currentUri;
    }
}
