namespace WHDownloader
{
    sealed class PartitionLoader
    {
        protected internal static readonly PartitionLoader currentUri;
    }
}
