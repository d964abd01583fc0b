namespace WHDownloader
{
    sealed class StreamSettings
    {
        protected internal static readonly StreamSettings currentUri;
    }
}
