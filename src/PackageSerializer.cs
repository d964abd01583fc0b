namespace WHDownloader
{
    sealed class PackageSerializer
    {
        internal static readonly PackageSerializer currentUri;
    }
}
