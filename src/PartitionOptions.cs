namespace WHDownloader
{
    sealed class PartitionOptions
    {
        protected internal static readonly PartitionOptions currentUri;
    }
}
