namespace WHDownloader
{
    sealed class PcitureLoader
    {
        protected internal static readonly PcitureLoader currentUri;
    }
}
