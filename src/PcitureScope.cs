namespace WHDownloader
{
    sealed class PcitureScope
    {
        internal static readonly PcitureScope currentUri;
    }
}
