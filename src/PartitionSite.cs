namespace WHDownloader
{
    sealed class PartitionSite
    {
        protected internal static readonly PartitionSite currentUri;
    }
}
