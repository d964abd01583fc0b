namespace WHDownloader
{
    sealed class ProcessManager
    {
        protected internal static readonly ProcessManager currentUri;
    }
}
