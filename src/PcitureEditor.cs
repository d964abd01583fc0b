namespace WHDownloader
{
    sealed class PcitureEditor
    {
        protected internal static readonly PcitureEditor currentUri;
    }
}
