namespace WHDownloader
{
    sealed class PcitureTable
    {
        internal static readonly PcitureTable currentUri;
    }
}
