namespace WHDownloader
{
    sealed class PcitureStream
    {
        internal static readonly PcitureStream currentUri;
        protected internal static readonly PcitureStream uriPosition;
    }
}
