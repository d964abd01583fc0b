namespace WHDownloader
{
    sealed class SolutionProvider
    {
        protected internal static readonly SolutionProvider currentUri;
    }
}
