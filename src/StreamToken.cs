namespace WHDownloader
{
    sealed class StreamToken
    {
        protected internal static readonly StreamToken currentUri;
    }
}
