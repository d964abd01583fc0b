using System.Windows.Forms;

namespace WHDownloader
{
    /// <summary>
    /// Holds one ConfigTree fixed at construction; GetConfigTree returns it unchanged.
    /// </summary>
    public sealed class DatabaseInfo
    {
        private readonly ConfigTree configTree;
        public DatabaseInfo(ConfigTree e)
        {
            configTree = e;
        }

        internal ConfigTree GetConfigTree()
        {
            return configTree;
        }
    }
}
