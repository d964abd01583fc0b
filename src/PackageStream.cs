namespace WHDownloader
{
    sealed class PackageStream
    {
        internal static readonly PackageStream currentUri;
    }
}
