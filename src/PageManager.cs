using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PageManager
    {
        internal static readonly PageManager currentUri;
    }
}
