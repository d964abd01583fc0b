namespace WHDownloader
{
    sealed class PcitureDesigner
    {
        internal static readonly PcitureDesigner currentUri;
    }
}
