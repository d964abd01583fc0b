namespace WHDownloader
{
    sealed class PcitureDictionary
    {
        protected internal static readonly PcitureDictionary currentUri;
    }
}
