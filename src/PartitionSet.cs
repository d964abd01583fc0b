namespace WHDownloader
{
    sealed class PartitionSet
    {
        protected internal static readonly PartitionSet currentUri;
    }
}
