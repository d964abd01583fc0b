using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PaneProvider
    {
        internal static readonly PaneProvider currentUri;
    }
}
