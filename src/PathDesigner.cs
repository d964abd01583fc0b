namespace WHDownloader
{
    sealed class PathDesigner
    {
        protected internal static readonly PathDesigner currentUri;
    }
}
