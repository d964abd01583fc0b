namespace WHDownloader
{
    sealed class ProcessResolver
    {
        internal static readonly ProcessResolver currentUri;
    }
}
