namespace WHDownloader
{
    sealed class StoreLoader
    {
        internal static readonly StoreLoader currentUri;
    }
}
