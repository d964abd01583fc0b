namespace WHDownloader
{
    sealed class SolutionResolver
    {
        internal static readonly SolutionResolver currentUri;
    }
}
