namespace WHDownloader
{
    sealed class ReferenceInfo
    {
        protected internal static readonly ReferenceInfo currentUri;
    }
}
