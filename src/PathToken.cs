using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class PathToken
    {
        protected internal static readonly PathToken currentUri;
    }
}
