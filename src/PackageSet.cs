namespace WHDownloader
{
    sealed class PackageSet
    {
        protected internal static readonly PackageSet currentUri;
    }
}
