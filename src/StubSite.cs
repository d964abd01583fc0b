using System.Security.Permissions;
using System.Windows;

using WHDownloader;

namespace WHDownloader
{
    sealed class StubSite
    {
        protected internal static readonly StubSite currentUri;
    }
}
