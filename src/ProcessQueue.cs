namespace WHDownloader
{
    sealed class ProcessQueue
    {
        protected internal static readonly ProcessQueue currentUri;
    }
}
