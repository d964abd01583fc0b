namespace WHDownloader
{
    sealed class StoreResolver
    {
        internal static readonly StoreResolver currentUri;
    }
}
