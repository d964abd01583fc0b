namespace WHDownloader
{
    sealed class ProcessScope
    {
        internal static readonly ProcessScope currentUri;
    }
}
