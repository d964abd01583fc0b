namespace WHDownloader
{
    sealed class PcitureInfo
    {
        internal static readonly PcitureInfo currentUri;
    }
}
