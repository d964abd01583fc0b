namespace WHDownloader
{
    sealed class PartitionInvoker
    {
        protected internal static readonly PartitionInvoker currentUri;
    }
}
