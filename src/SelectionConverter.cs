namespace WHDownloader
{
    sealed class SelectionConverter
    {
        internal static readonly SelectionConverter currentUri;
    }
}
