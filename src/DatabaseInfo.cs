using System.Windows.Forms;

namespace WHDownloader
{
    /// <summary>
    /// Holds one ConfigTree fixed at construction; SortSolution returns it unchanged.
    /// </summary>
    public sealed class DatabaseInfo
    {
        private readonly ConfigTree currentUri;
        public DatabaseInfo(ConfigTree e)
        {
            currentUri = e;
        }

        internal ConfigTree SortSolution()
        {
            return currentUri;
        }
    }
}
