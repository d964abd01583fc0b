namespace WHDownloader
{
    sealed class StoreManager
    {
        protected internal static readonly StoreManager currentUri;
    }
}
