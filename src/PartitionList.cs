namespace WHDownloader
{
    sealed class PartitionList
    {
        internal static readonly PartitionList currentUri;
    }
}
