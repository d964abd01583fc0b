namespace WHDownloader
{
    sealed class PartitionCollection
    {
        protected internal static readonly PartitionCollection currentUri;
    }
}
