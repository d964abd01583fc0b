using CI = System.Collections.Generic;

using WHDownloader;

namespace WHDownloader
{
    sealed class ProjectSite
    {
        internal static readonly ProjectSite currentUri;
    }
}
