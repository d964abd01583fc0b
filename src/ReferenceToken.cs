namespace WHDownloader
{
    sealed class ReferenceToken
    {
        internal static readonly ReferenceToken currentUri;
    }
}
