namespace WHDownloader
{
    sealed class SolutionTree
    {
        protected internal static readonly SolutionTree currentUri;
    }
}
