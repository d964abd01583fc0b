using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class ResourceInvoker
    {
        protected internal static readonly ResourceInvoker currentUri;
    }
}
