namespace WHDownloader
{
    sealed class SolutionLayout
    {
        protected internal static readonly SolutionLayout currentUri;
    }
}
