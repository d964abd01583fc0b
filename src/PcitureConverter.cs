namespace WHDownloader
{
    sealed class PcitureConverter
    {
        internal static readonly PcitureConverter currentUri;
    }
}
