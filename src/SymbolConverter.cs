namespace WHDownloader
{
    sealed class SymbolConverter
    {
        protected internal static readonly SymbolConverter currentUri;
    }
}
