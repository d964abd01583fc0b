using System.Windows.Forms;


namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Plain holder with no validation. remote and url stay null until assigned, so readers
        /// must allow for null.
        /// </summary>
        public class UpdateLists
        {
            public string remote { get; set; }
            public string url { get; set; }
        }


        /// <summary>
        /// Version stays null until assigned.
        /// </summary>
        public class CloneUpdates
        {
            public string Version { get; set; }     
        }

        /// <summary>
        /// Carries the catalogue path to the loader that runs on the UI thread.
        /// </summary>
        private sealed class HandlerContext
        {
            public MainForm Owner;
            public string Message;

            public void SendStatus() => Owner.LoadCatalog(Message);
        }

        /// <summary>
        /// Carries one row to the UI thread, which removes it from its list.
        /// </summary>
        private sealed class ListItemRemover
        {
            public ListViewItem Item;

            public void RemoveItem() => Item.Remove();
        }
    }
}
