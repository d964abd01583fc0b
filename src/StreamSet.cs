namespace WHDownloader
{
    sealed class StreamSet
    {
        protected internal static readonly StreamSet currentUri;
    }
}
