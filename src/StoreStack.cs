namespace WHDownloader
{
    sealed class StoreStack
    {
        internal static readonly StoreStack currentUri;
    }
}
