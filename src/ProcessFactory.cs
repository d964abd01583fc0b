namespace WHDownloader
{
    sealed class ProcessFactory
    {
        protected internal static readonly ProcessFactory currentUri;
    }
}
