namespace WHDownloader
{
    sealed class PartitionStream
    {
        protected internal static readonly PartitionStream currentUri;
    }
}
