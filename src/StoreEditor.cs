namespace WHDownloader
{
    sealed class StoreEditor
    {
        protected internal static readonly StoreEditor currentUri;
    }
}
