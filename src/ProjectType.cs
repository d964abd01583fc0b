using System.Windows;
using System.Windows.Forms;

using WHDownloader;

namespace WHDownloader
{
    sealed class ProjectType
    {
        internal static readonly ProjectType currentUri;
    }
}
