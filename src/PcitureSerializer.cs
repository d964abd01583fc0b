namespace WHDownloader
{
    sealed class PcitureSerializer
    {
        internal static readonly PcitureSerializer currentUri;
    }
}
