namespace WHDownloader
{
    sealed class ReferenceStream
    {
        internal static readonly ReferenceStream currentUri;
    }
}
