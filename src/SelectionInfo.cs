namespace WHDownloader
{
    sealed class SelectionInfo
    {
        internal static readonly SelectionInfo currentUri;
    }
}
