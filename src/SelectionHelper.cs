using System.Windows.Forms;

namespace WHDownloader
{
    sealed class SelectionHelper
    {
        internal static readonly SelectionHelper currentUri;
    }
}
