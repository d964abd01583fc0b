namespace WHDownloader
{
    sealed class ProcessOptions
    {
        protected internal static readonly ProcessOptions currentUri;
    }
}
