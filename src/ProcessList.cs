namespace WHDownloader
{
    sealed class ProcessList
    {
        protected internal static readonly ProcessList currentUri;
    }
}
