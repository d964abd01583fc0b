namespace WHDownloader
{
    sealed class SolutionConverter
    {
        protected internal static readonly SolutionConverter currentUri;
    }
}
