namespace WHDownloader
{
    sealed class StoreDesigner
    {
        internal static readonly StoreDesigner currentUri;
    }
}
