namespace WHDownloader
{
    sealed class PcitureManager
    {
        protected internal static readonly PcitureManager currentUri;
    }
}
