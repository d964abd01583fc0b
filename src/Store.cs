namespace WHDownloader
{
    sealed class Store
    {
        internal static readonly Store currentUri;
    }
}
