namespace WHDownloader
{
    sealed class SolutionDesigner
    {
        internal static readonly SolutionDesigner currentUri;
    }
}
