namespace WHDownloader
{
    sealed class PartitionQueue
    {
        internal static readonly PartitionQueue currentUri;
    }
}
