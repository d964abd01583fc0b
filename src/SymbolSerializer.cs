namespace WHDownloader
{
    sealed class SymbolSerializer
    {
        protected internal static readonly SymbolSerializer currentUri;
    }
}
