namespace WHDownloader
{
    sealed class SelectionHelper
    {
        internal static readonly SelectionHelper currentUri;
    }
}
