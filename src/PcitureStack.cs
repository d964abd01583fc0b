namespace WHDownloader
{
    sealed class PcitureStack
    {
        protected internal static readonly PcitureStack currentUri;
    }
}
