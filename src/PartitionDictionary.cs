namespace WHDownloader
{
    sealed class PartitionDictionary
    {
        protected internal static readonly PartitionDictionary currentUri;
    }
}
