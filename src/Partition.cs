namespace WHDownloader
{
    sealed class Partition
    {
        protected internal static readonly Partition currentUri;
    }
}
