namespace WHDownloader
{
    sealed class SelectionSerializer
    {
        protected internal static readonly SelectionSerializer currentUri;
    }
}
