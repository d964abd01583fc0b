namespace WHDownloader
{
    sealed class PartitionStack
    {
        protected internal static readonly PartitionStack currentUri;
        internal static readonly PartitionStack uriPosition;
    }
}
