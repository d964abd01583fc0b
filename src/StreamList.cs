namespace WHDownloader
{
    sealed class StreamList
    {
        protected internal static readonly StreamList currentUri;
    }
}
