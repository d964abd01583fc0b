namespace WHDownloader
{
    sealed class PartitionSettings
    {
        internal static readonly PartitionSettings currentUri;
    }
}
