namespace WHDownloader
{
    sealed class SolutionStack
    {
        internal static readonly SolutionStack currentUri;
    }
}
