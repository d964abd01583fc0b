namespace WHDownloader
{
    sealed class SolutionStream
    {
        internal static readonly SolutionStream currentUri;
    }
}
