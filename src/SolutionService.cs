namespace WHDownloader
{
    sealed class SolutionService
    {
        internal static readonly SolutionService currentUri;
    }
}
