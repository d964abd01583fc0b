namespace WHDownloader
{
    sealed class SolutionContext
    {
        internal static readonly SolutionContext currentUri;
    }
}
