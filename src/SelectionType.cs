namespace WHDownloader
{
    sealed class SelectionType
    {
        protected internal static readonly SelectionType currentUri;
    }
}
