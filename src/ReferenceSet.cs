namespace WHDownloader
{
    sealed class ReferenceSet
    {
        protected internal static readonly ReferenceSet currentUri;
    }
}
