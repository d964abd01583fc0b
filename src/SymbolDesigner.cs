namespace WHDownloader
{
    sealed class SymbolDesigner
    {
        protected internal static readonly SymbolDesigner currentUri;
    }
}
