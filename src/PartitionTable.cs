namespace WHDownloader
{
    sealed class PartitionTable
    {
        protected internal static readonly PartitionTable currentUri;
    }
}
