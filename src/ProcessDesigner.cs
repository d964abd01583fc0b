namespace WHDownloader
{
    sealed class ProcessDesigner
    {
        internal static readonly ProcessDesigner currentUri;
    }
}
