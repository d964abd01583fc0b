using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PageResolver
    {
        internal static readonly PageResolver currentUri;
    }
}
