namespace WHDownloader
{
    sealed class PackageSettings
    {
        protected internal static readonly PackageSettings currentUri;
    }
}
