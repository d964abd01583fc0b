using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using ListViewGroupCollapse;
using System.Diagnostics.Eventing.Reader;
using Singletons;


namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// This and RefreshSupplementList both run RefreshDownloadList, so both lists are refreshed
        /// by the same routine.
        /// </summary>
        private void RefreshPatchList() => RefreshDownloadList();
        private void RefreshSupplementList() => RefreshDownloadList();
        /// <summary>
        /// Same effect as ReloadLists; both call LoadAllLists.
        /// </summary>
        private void ReloadAllLists() => LoadAllLists();
        private void InitializeLayout() => ScrollMainListToTop();
        /// <summary>
        /// The Expand, Collapse and Toggle wrappers call UpdateColumnDisplay, AlignColumnHeaders
        /// and CollectGroupRows. Behaviour follows those helpers, not the wrapper names. Many
        /// wrappers share one target, so changing a helper changes every action bound to it.
        /// </summary>
        private void ExpandPatchGroups() => UpdateColumnDisplay(MainList);
        private void CollapsePatchGroups() => AlignColumnHeaders(MainList);
        private void TogglePatchGroups() => CollectGroupRows(MainList);
        private void ExpandDownloadGroups() => UpdateColumnDisplay(UpsDown);
        private void CollapseDownloadGroups() => AlignColumnHeaders(UpsDown);
        private void RefreshDownloadGroups() => FitListColumns(UpsDown);
        private void ExpandAllPatches() => UpdateColumnDisplay(MainList);
        private void CollapseAllPatches() => AlignColumnHeaders(MainList);
        private void ToggleAllPatches() => CollectGroupRows(MainList);
        private void ExpandDownloadItems() => UpdateColumnDisplay(UpsDown);
        private void CollapseDownloadItems() => AlignColumnHeaders(UpsDown);
        private void RefreshDownloadItems() => FitListColumns(UpsDown);

        private void ShowDownloadMenu()
        {
            // Each menu and dialog wrapper passes its own IntConstants key to the helper it calls.
            CheckedSizeTotal(UpsDown, IntConstants.Get(16308));
        }

        private void CollapseDownloadView() => AlignColumnHeaders(UpsDown);
        private void RefreshDownloadView() => FitListColumns(UpsDown);

        private void ShowDownloadContext()
        {
            SizeTotal(UpsDown, IntConstants.Get(16312));
        }

        /// <summary>
        /// Reset wrappers call AutoResizeColumns and Refresh wrappers call FitListColumns. These
        /// are separate helpers, even where the wrapper names read alike.
        /// </summary>
        private void ResetDownloadGroups() => AutoResizeColumns(UpsDown);
        private void ShowLoadListsInfo() => loadLists.Items.Clear();

        private void ShowDownloadDetails()
        {
            SizeTotal(UpsDown, IntConstants.Get(16316));
        }

        private void ResetDownloadView() => AutoResizeColumns(UpsDown);

        private void ShowSupplementMenu()
        {
            CheckedSizeTotal(UpsSupList, IntConstants.Get(16320));
        }

        private void CollapseSupplementView() => AlignColumnHeaders(UpsSupList);

        private void ShowSupplementDetails()
        {
            SizeTotal(UpsSupList, IntConstants.Get(16324));
        }

        private void ResetSupplementGroups() => AutoResizeColumns(UpsSupList);
        private void CollapsePatchView() => AlignColumnHeaders(MainList);
        private void CollapseDownloadGroupsAll() => AlignColumnHeaders(UpsDown);
        private void RefreshDownloadGroupsAll() => FitListColumns(UpsDown);
        private void CollapseSupplementGroups() => AlignColumnHeaders(UpsSupList);
        private void RefreshSupplementGroups() => FitListColumns(UpsSupList);
        private void ExpandPatchView() => UpdateColumnDisplay(MainList);
        private void ExpandDownloadView() => UpdateColumnDisplay(UpsDown);
        private void ExpandSupplementView() => UpdateColumnDisplay(UpsSupList);
        private void ResetPatchGroups() => AutoResizeColumns(MainList);
        private void ShowAboutBox() => FinishLoad();
        private void ReloadLists() => LoadAllLists();
        /// <summary>
        /// Whatever state is passed, GlobalHandler is always given Sseded as the ThreadStart.
        /// </summary>
        private void StartBackgroundWork(object state) => GlobalHandler(new ThreadStart(Sseded));
        private void ShowOptions() => LoadNotifyIcon();
        private void ResetPatchView() => AutoResizeColumns(MainList);
        private void ShowHelp() => LoadNotifyIconList();
        private void ShowLogWindow() => LoadNotifyIconUp();
        private void ShowUpdateHistory() => RefreshListChooser();
        private void InitializeDownloads() => CheckForUpdates();
        private void ShowUpdateList() => UpdateColumn(UpsList);
        private void CollapseUpdateList() => AlignColumnHeaders(UpsList);
        private void ExpandDownloadFolders() => UpdateColumnDisplay(UpsDown);
        private void ResetDownloadFolders() => AutoResizeColumns(UpsDown);
        private void RefreshDownloadFolders() => FitListColumns(UpsDown);
        private void ExpandSupplementFolders() => UpdateColumnDisplay(UpsSupList);
        private void ResetSupplementFolders() => AutoResizeColumns(UpsSupList);
        private void RefreshSupplementFolders() => FitListColumns(UpsSupList);
        private void ExpandDownloadTree() => UpdateColumnDisplay(UpsDown);
        private void ResetDownloadTree() => AutoResizeColumns(UpsDown);
        private void RefreshDownloadTree() => FitListColumns(UpsDown);
        private void ExpandSupplementTree() => UpdateColumnDisplay(UpsSupList);
        private void ResetSupplementTree() => AutoResizeColumns(UpsSupList);
        private void RefreshSupplementTree() => FitListColumns(UpsSupList);
        private void ShowStartupMessage() => DisplayStartupNotice();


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
