using System.Windows.Forms;

using WHDownloader;

namespace WHDownloader
{
    sealed class QueueHelper
    {
        protected internal static readonly QueueHelper currentUri;
    }
}
