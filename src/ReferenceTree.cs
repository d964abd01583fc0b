namespace WHDownloader
{
    sealed class ReferenceTree
    {
        internal static readonly ReferenceTree currentUri;
    }
}
