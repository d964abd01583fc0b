namespace WHDownloader
{
    sealed class StoreTable
    {
        protected internal static readonly StoreTable currentUri;
    }
}
