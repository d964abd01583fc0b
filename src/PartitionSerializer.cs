namespace WHDownloader
{
    sealed class PartitionSerializer
    {
        internal static readonly PartitionSerializer currentUri;
    }
}
