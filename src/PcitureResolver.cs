namespace WHDownloader
{
    sealed class PcitureResolver
    {
        internal static readonly PcitureResolver currentUri;
    }
}
