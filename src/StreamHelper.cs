namespace WHDownloader
{
    sealed class StreamHelper
    {
        protected internal static readonly StreamHelper currentUri;
    }
}
