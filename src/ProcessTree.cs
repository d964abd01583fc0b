namespace WHDownloader
{
    sealed class ProcessTree
    {
        internal static readonly ProcessTree currentUri;
    }
}
