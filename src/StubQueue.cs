using System.Drawing.Imaging;
using System.Security.Permissions;

namespace WHDownloader
{
    sealed class StubQueue
    {
        protected internal static readonly StubQueue currentUri;
    }
}
