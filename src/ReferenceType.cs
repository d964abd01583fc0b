namespace WHDownloader
{
    sealed class ReferenceType
    {
        protected internal static readonly ReferenceType currentUri;
    }
}
