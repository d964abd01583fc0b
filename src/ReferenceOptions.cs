namespace WHDownloader
{
    sealed class ReferenceOptions
    {
        protected internal static readonly ReferenceOptions currentUri;
    }
}
