namespace WHDownloader
{
    sealed class SolutionList
    {
        protected internal static readonly SolutionList currentUri;
    }
}
