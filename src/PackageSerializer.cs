using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PackageSerializer
    {
        internal static readonly PackageSerializer currentUri;
    }
}
