namespace WHDownloader
{
    sealed class StoreDictionary
    {
        protected internal static readonly StoreDictionary currentUri;
    }
}
