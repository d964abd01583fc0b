namespace WHDownloader
{
    sealed class ReferenceList
    {
        protected internal static readonly ReferenceList currentUri;
    }
}
