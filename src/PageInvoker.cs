using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PageInvoker
    {
        internal static readonly PageInvoker currentUri;
    }
}
