namespace WHDownloader
{
    sealed class ReferenceSettings
    {
        protected internal static readonly ReferenceSettings currentUri;
    }
}
