namespace WHDownloader
{
    sealed class PcitureAttribute
    {
        protected internal static readonly PcitureAttribute currentUri;
    }
}
