namespace WHDownloader
{
    sealed class Registry
    {
        internal static readonly Registry currentUri;
    }
}
