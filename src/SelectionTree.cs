namespace WHDownloader
{
    sealed class SelectionTree
    {
        internal static readonly SelectionTree currentUri;
    }
}
