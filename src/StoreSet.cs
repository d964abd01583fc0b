namespace WHDownloader
{
    sealed class StoreSet
    {
        internal static readonly StoreSet currentUri;
    }
}
