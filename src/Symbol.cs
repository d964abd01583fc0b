namespace WHDownloader
{
    sealed class Symbol
    {
        protected internal static readonly Symbol currentUri;
    }
}
