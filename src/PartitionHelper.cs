namespace WHDownloader
{
    sealed class PartitionHelper
    {
        internal static readonly PartitionHelper currentUri;
    }
}
