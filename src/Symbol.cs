using System.Security.Permissions;
using System.Windows;

namespace WHDownloader
{
    sealed class Symbol
    {
        protected internal static readonly Symbol currentUri;
    }
}
