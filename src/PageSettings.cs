using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PageSettings
    {
        protected internal static readonly PageSettings currentUri;
    }
}
