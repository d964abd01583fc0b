namespace WHDownloader
{
    sealed class SolutionHelper
    {
        protected internal static readonly SolutionHelper currentUri;
    }
}
