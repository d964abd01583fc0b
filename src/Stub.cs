namespace WHDownloader
{
    sealed class Stub
    {
        protected internal static readonly Stub currentUri;
    }
}
