namespace WHDownloader
{
    sealed class SelectionStream
    {
        protected internal static readonly SelectionStream currentUri;
    }
}
