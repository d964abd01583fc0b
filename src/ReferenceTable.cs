namespace WHDownloader
{
    sealed class ReferenceTable
    {
        internal static readonly ReferenceTable currentUri;
    }
}
