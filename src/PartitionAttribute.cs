namespace WHDownloader
{
    sealed class PartitionAttribute
    {
        protected internal static readonly PartitionAttribute currentUri;
    }
}
