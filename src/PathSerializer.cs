using IO = System.IO;

using WHDownloader;

namespace WHDownloader
{
    sealed class PathSerializer
    {
        protected internal static readonly PathSerializer currentUri;
    }
}
