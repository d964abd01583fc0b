namespace WHDownloader
{
    sealed class ProcessAttribute
    {
        internal static readonly ProcessAttribute currentUri;
    }
}
