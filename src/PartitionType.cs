namespace WHDownloader
{
    sealed class PartitionType
    {
        internal static readonly PartitionType currentUri;
    }
}
