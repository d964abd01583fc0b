/*
 * Part of the OutlineEditor form that keeps its controls in step with a folder and with three tray
 * icons. RefreshListChooser adds names from a folder to loadLists and then sets loadLists,
 * outputHandle and worktext from the item count; ScrollMainListToTop runs a fixed series of calls
 * on MainList; DeleteDirectoryRecursive walks a folder tree depth first. The three LoadNotifyIcon
 * methods each create one icon in Notify, NotifyUp or NotifyList, the NotifyMessage methods update
 * it, and the click handlers dispose it and null the field, most of them only while busy is clear.
 * CheckForUpdates downloads a text through DownloadString, turns two strings into ints and raises
 * a notice on NotifyUp from their comparison. Most constants, strings and flags come from
 * RegistryScope or AssistantManager by number, so behavior follows those lookups.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WHDownloader
{
    public sealed partial class OutlineEditor : Form
    {
        /// <summary>
        /// These imports bind kernel32 SetProcessWorkingSetSize and psapi EmptyWorkingSet under
        /// their own names.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr p0, int p1, int p2);

        /// <summary>
        /// The IntPtr is a process handle, as for SetProcessWorkingSetSize above, and the bool
        /// result reports whether the call succeeded.
        /// </summary>
        [DllImport("psapi.dll", EntryPoint = "EmptyWorkingSet")]
        public static extern bool EmptyWorkingSet(IntPtr p0);

        /// <summary>
        /// This maps shell32 SHChangeNotify.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHChangeNotify")]
        private static extern void SHChangeNotify(int p0, uint p1, IntPtr p2, IntPtr p3);

        /// <summary>
        /// Fills the list loadLists from the folder and sets which controls are enabled. Any exception is
        /// shown in a message box instead of being thrown.
        /// </summary>
        public void RefreshListChooser()
        {
            // Every step, lookups included, runs inside this try, so a failure stops the rest of
            // the refresh and leaves the controls as far as they had been set; the exception then
            // goes to the message call in the catch.
            try
            {
                // loadLists gets a looked-up string before filling, the same kind of call used
                // below for the empty state.
                ActivatorInvoker.SortSolution(this.loadLists, RegistryScope.SortSolution(18888));
                // The folder path is built from
                // DiskDictionary.SortSolution(ControlType.SortSolution()) and a looked-up string,
                // and the same expression is rebuilt at each later check, so each check sees the
                // folder as it is at that moment. The bool becomes 1 or 0 and is compared to a
                // looked-up int; files are listed only when the two differ.
                bool flag = (DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) == AssistantManager.SortSolution(12696);
                if (!flag)
                {
                    // The file list uses a looked-up pattern and a SearchOption cast from a
                    // looked-up int, so whether subfolders are searched depends on that value.
                    string[] files = ActivitySerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), RegistryScope.SortSolution(16235), (SearchOption)AssistantManager.SortSolution(12700));
                    // Start and step come from lookups; with a start of 0 and a step of 1 every
                    // file is visited in the order returned, while a step of 2 would visit every
                    // other one.
                    for (int i = AssistantManager.SortSolution(12704); i < files.Length; i += AssistantManager.SortSolution(12716))
                    {
                        string file = files[i];
                        string text = StoreStack.SortSolution(file);
                        // Each name from StoreStack is added only when this check against the
                        // current items returns false, so a second refresh does not add a name the
                        // check already matches.
                        bool flag2 = MenuItemInvoker.SortSolution(VectorDictionary.SortSolution(this.loadLists), text);
                        if (!flag2)
                        {
                            ComboBox.ObjectCollection items = VectorDictionary.SortSolution(this.loadLists);
                            // The name goes into a new array whose length and slot both come from
                            // lookups, and BitmapHelper receives that array with the item
                            // collection.
                            string[] entries = new string[AssistantManager.SortSolution(12708)];
                            entries[AssistantManager.SortSolution(12712)] = text;
                            BitmapHelper.SortSolution(items, entries);
                        }
                    }
                }
                // The item count is compared to a looked-up threshold; above it loadLists and
                // outputHandle get one set of flags and worktext one text, otherwise the
                // empty-state text and the other flags are set.
                bool flag3 = BitmapContext.SortSolution(VectorDictionary.SortSolution(this.loadLists)) > AssistantManager.SortSolution(12720);
                if (flag3)
                {
                    WindowSite.SortSolution(this.loadLists, AssistantManager.SortSolution(12736) != 0);
                    WindowSite.SortSolution(this.outputHandle, AssistantManager.SortSolution(12740) != 0);
                    WindowSite.SortSolution(this.outputHandle, AssistantManager.SortSolution(12744) != 0);
                    DeploymentDesigner.SortSolution(this.worktext, RegistryScope.SortSolution(18980));
                }
                else
                {
                    // This list text and label text also appear at both checks below, so the same
                    // empty state is set when the list has no items, when the folder check fails,
                    // or when IsDirectoryEmpty fails.
                    ActivatorInvoker.SortSolution(this.loadLists, RegistryScope.SortSolution(19031));
                    DeploymentDesigner.SortSolution(this.worktext, RegistryScope.SortSolution(19074));
                    WindowSite.SortSolution(this.outputHandle, AssistantManager.SortSolution(12724) != 0);
                    WindowSite.SortSolution(this.loadLists, AssistantManager.SortSolution(12728) != 0);
                    WindowSite.SortSolution(this.outputHandle, AssistantManager.SortSolution(12732) != 0);
                }
                // IsDirectoryEmpty is called only when the folder check passes. Otherwise a looked-up
                // constant decides.
                bool flag4 = DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)))
                    ? (IsDirectoryEmpty(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) == AssistantManager.SortSolution(12748)
                    : AssistantManager.SortSolution(12752) != 0;
                if (!flag4)
                {
                    ActivatorInvoker.SortSolution(this.loadLists, RegistryScope.SortSolution(19031));
                    DeploymentDesigner.SortSolution(this.worktext, RegistryScope.SortSolution(19074));
                }
                // This last check repeats the folder check alone, so if it fails here the
                // empty-state texts are set again even when the checks above passed.
                bool flag5 = DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)));
                if (!flag5)
                {
                    ActivatorInvoker.SortSolution(this.loadLists, RegistryScope.SortSolution(19031));
                    DeploymentDesigner.SortSolution(this.worktext, RegistryScope.SortSolution(19074));
                }
                // These steps run on every path that does not throw, after the list state is
                // settled: the picture is hidden, timerInstance gets a looked-up flag, DLocation
                // is passed with the form, and ShowNewerLists runs last.
                this.HidePciture();
                WindowSite.SortSolution(this.timerInstance, AssistantManager.SortSolution(12756) != 0);
                PathFactory.SortSolution(this, this.DLocation);
                this.ShowNewerLists();
            }
            catch (Exception exception)
            {
                // The result of the message call is not used; the method returns normally after
                // it.
                DialogResult dialogResult = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exception), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// The sequence runs only when the value read from MainList through PartitionTable and
        /// MenuItemDesigner, compared to a looked-up int, yields a result other than the looked-up
        /// flag. Any exception is swallowed, so a failed step leaves MainList wherever the sequence
        /// stopped.
        /// </summary>
        public void ScrollMainListToTop()
        {
            try
            {
                bool flag = (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(this.MainList)) > AssistantManager.SortSolution(12760) ? 1 : 0) == AssistantManager.SortSolution(12764);
                if (!flag)
                {
                    ImageLoader.SortSolution(this.MainList);
                    // PcitureManager is called twice, with two looked-up flags, around the
                    // WindowEventArgs step, so that step runs between the two settings.
                    PcitureManager.SortSolution(this.MainList, AssistantManager.SortSolution(12768) != 0);
                    WindowEventArgs.SortSolution(this.MainList, AssistantManager.SortSolution(12772));
                    PcitureManager.SortSolution(this.MainList, AssistantManager.SortSolution(12776) != 0);
                    EmulatorProvider.SortSolution(this.MainList);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works depth first: each entry from PartitionHelper is handled before the folder itself,
        /// so a parent is acted on only after its children had their turn. The path is skipped
        /// entirely when NodeSerializer returns true.
        /// </summary>
        private static void DeleteDirectoryRecursive(string path)
        {
            bool flag = NodeSerializer.SortSolution(path);
            if (!flag)
            {
                try
                {
                    foreach (string text in PartitionHelper.SortSolution(path))
                    {
                        OutlineEditor.DeleteDirectoryRecursive(text);
                    }
                    IEnumerable<string> enumerable = AssistantSerializer.SortSolution(path);
                    // The folder goes to PcitureResolver only when AssistantSerializer yields no
                    // entries, so one remaining entry keeps that folder and every folder above it.
                    // A failure in that call is ignored, and a failure while listing drops to the
                    // outer catch without touching the folder.
                    bool flag2 = enumerable.Any<string>();
                    if (!flag2)
                    {
                        try
                        {
                            PcitureResolver.SortSolution(path);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Notify is assigned before its text and handlers are set, since those calls use the field
        /// rather than the local.
        /// </summary>
        public void LoadNotifyIcon()
        {
            // Notify can be closed by either of its handlers, which both dispose it and set it to
            // null.
            NotifyIcon notifyIcon = OptionsTree.SortSolution();
            ActivatorEventArgs.SortSolution(notifyIcon, MenuItemEditor.SortSolution());
            SolutionTree.SortSolution(notifyIcon, AssistantManager.SortSolution(12780) != 0);
            this.Notify = notifyIcon;
            ComponentOptions.SortSolution(this.Notify, RegistryScope.SortSolution(20461));
            FileScope.SortSolution(this.Notify, new EventHandler(this.BalloonClicked));
            DialogSet.SortSolution(this.Notify, new EventHandler(this.NotifyClick));
            // These two handlers act on NotifyUp, so they are attached to whatever NotifyUp holds
            // when this method runs. LoadNotifyIconUp attached them already, so they are taken off
            // first and each runs once per click; with no NotifyUp there is nothing to attach them to.
            if (this.NotifyUp != null)
            {
                // Removal with -= matches on target and method, so these new delegates take off
                // the ones LoadNotifyIconUp added; removing a handler that is not attached does
                // nothing.
                this.NotifyUp.BalloonTipClicked -= new EventHandler(this.BalloonClickedUp);
                this.NotifyUp.Click -= new EventHandler(this.NotifyClickUp);
                FileScope.SortSolution(this.NotifyUp, new EventHandler(this.BalloonClickedUp));
                DialogSet.SortSolution(this.NotifyUp, new EventHandler(this.NotifyClickUp));
            }
        }

        /// <summary>
        /// NotifyMessageUp uses NotifyUp without a null check, so this has to run before it; it
        /// also has to run before LoadNotifyIcon for that method to reattach the NotifyUp handlers.
        /// </summary>
        public void LoadNotifyIconUp()
        {
            NotifyIcon notifyIcon = OptionsTree.SortSolution();
            ActivatorEventArgs.SortSolution(notifyIcon, PackageEditor.SortSolution());
            SolutionTree.SortSolution(notifyIcon, AssistantManager.SortSolution(12784) != 0);
            this.NotifyUp = notifyIcon;
            ComponentOptions.SortSolution(this.NotifyUp, RegistryScope.SortSolution(20484));
            FileScope.SortSolution(this.NotifyUp, new EventHandler(this.BalloonClickedUp));
            DialogSet.SortSolution(this.NotifyUp, new EventHandler(this.NotifyClickUp));
        }

        /// <summary>
        /// NotifyList has only a handler that closes it. Unlike Notify and NotifyUp, it isn't closed
        /// through the busy check.
        /// </summary>
        public void LoadNotifyIconList()
        {
            NotifyIcon notifyIcon = OptionsTree.SortSolution();
            ActivatorEventArgs.SortSolution(notifyIcon, FunctionConverter.SortSolution());
            SolutionTree.SortSolution(notifyIcon, AssistantManager.SortSolution(12788) != 0);
            this.NotifyList = notifyIcon;
            // The same looked-up text as in LoadNotifyIconUp is set here.
            ComponentOptions.SortSolution(this.NotifyList, RegistryScope.SortSolution(20484));
            DialogSet.SortSolution(this.NotifyList, new EventHandler(this.NotifyClickList));
        }

        /// <summary>
        /// Needs Notify from LoadNotifyIcon first, since Notify is used without a null check. The
        /// balloon is shown only when global differs from the looked-up value. Otherwise only the
        /// title, text and icon change.
        /// </summary>
        public void NotifyMessage(string title, string text, bool global)
        {
            CommandEventArgs.SortSolution(this.Notify, title);
            RegistrySettings.SortSolution(this.Notify, text);
            ConfigSerializer.SortSolution(this.Notify, (ToolTipIcon)AssistantManager.SortSolution(12792));
            // global becomes 1 or 0 before the comparison; if the looked-up value were 1, only a
            // call with global false would show the balloon, passing the int from the next lookup.
            bool flag = (global ? 1 : 0) != AssistantManager.SortSolution(12796);
            if (flag)
            {
                VectorType.SortSolution(this.Notify, AssistantManager.SortSolution(12800));
            }
        }

        /// <summary>
        /// Same rule for NotifyList, which LoadNotifyIconList creates.
        /// </summary>
        public void NotifyMessageList(string title, string text, bool global)
        {
            CommandEventArgs.SortSolution(this.NotifyList, title);
            RegistrySettings.SortSolution(this.NotifyList, text);
            ConfigSerializer.SortSolution(this.NotifyList, (ToolTipIcon)AssistantManager.SortSolution(12804));
            bool flag = (global ? 1 : 0) != AssistantManager.SortSolution(12808);
            if (flag)
            {
                VectorType.SortSolution(this.NotifyList, AssistantManager.SortSolution(12812));
            }
        }

        /// <summary>
        /// Same rule for NotifyUp, which LoadNotifyIconUp creates.
        /// </summary>
        public void NotifyMessageUp(string title, string text, bool global)
        {
            CommandEventArgs.SortSolution(this.NotifyUp, title);
            RegistrySettings.SortSolution(this.NotifyUp, text);
            ConfigSerializer.SortSolution(this.NotifyUp, (ToolTipIcon)AssistantManager.SortSolution(12816));
            bool flag = (global ? 1 : 0) != AssistantManager.SortSolution(12820);
            if (flag)
            {
                VectorType.SortSolution(this.NotifyUp, AssistantManager.SortSolution(12824));
            }
        }

        public void NotifyClick(object sender, EventArgs e)
        {
            try
            {
                // While busy is set the icon is kept. The icon is hidden and cleared before it is
                // disposed, and the field is set to null so a second click finds nothing left to
                // dispose.
                bool flag = !this.busy;
                if (flag)
                {
                    bool flag2 = this.Notify != null;
                    if (flag2)
                    {
                        SolutionTree.SortSolution(this.Notify, AssistantManager.SortSolution(12828) != 0);
                        ActivatorEventArgs.SortSolution(this.Notify, null);
                        PageContext.SortSolution(this.Notify);
                        this.Notify = null;
                    }
                }
            }
            catch
            {
            }
        }

        public void NotifyClickList(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other handlers, this one does not check busy.
                bool flag = this.NotifyList != null;
                if (flag)
                {
                    SolutionTree.SortSolution(this.NotifyList, AssistantManager.SortSolution(12832) != 0);
                    ActivatorEventArgs.SortSolution(this.NotifyList, null);
                    PageContext.SortSolution(this.NotifyList);
                    this.NotifyList = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as NotifyClick, applied to NotifyUp.
        /// </summary>
        public void NotifyClickUp(object sender, EventArgs e)
        {
            try
            {
                bool flag = !this.busy;
                if (flag)
                {
                    bool flag2 = this.NotifyUp != null;
                    if (flag2)
                    {
                        SolutionTree.SortSolution(this.NotifyUp, AssistantManager.SortSolution(12836) != 0);
                        ActivatorEventArgs.SortSolution(this.NotifyUp, null);
                        PageContext.SortSolution(this.NotifyUp);
                        this.NotifyUp = null;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats NotifyClick for Notify, so a click on the balloon and a click on the icon end
        /// the same way.
        /// </summary>
        public void BalloonClicked(object sender, EventArgs e)
        {
            try
            {
                bool flag = !this.busy;
                if (flag)
                {
                    bool flag2 = this.Notify != null;
                    if (flag2)
                    {
                        SolutionTree.SortSolution(this.Notify, AssistantManager.SortSolution(12840) != 0);
                        ActivatorEventArgs.SortSolution(this.Notify, null);
                        PageContext.SortSolution(this.Notify);
                        this.Notify = null;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Everything here is gated by busy: while it is set, neither icon is closed and no process
        /// is started. Otherwise NotifyUp and then NotifyList are closed before the process start.
        /// </summary>
        public void BalloonClickedUp(object sender, EventArgs e)
        {
            try
            {
                bool flag = !this.busy;
                if (flag)
                {
                    bool flag2 = this.NotifyUp != null;
                    if (flag2)
                    {
                        SolutionTree.SortSolution(this.NotifyUp, AssistantManager.SortSolution(12844) != 0);
                        ActivatorEventArgs.SortSolution(this.NotifyUp, null);
                        PageContext.SortSolution(this.NotifyUp);
                        this.NotifyUp = null;
                    }
                    // Each icon gets its own try, so a failure on NotifyList still lets the process
                    // start below.
                    try
                    {
                        bool flag3 = this.NotifyList != null;
                        if (flag3)
                        {
                            SolutionTree.SortSolution(this.NotifyList, AssistantManager.SortSolution(12848) != 0);
                            ActivatorEventArgs.SortSolution(this.NotifyList, null);
                            PageContext.SortSolution(this.NotifyList);
                            this.NotifyList = null;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // If starting the process throws, HideDialog is never reached; the catch
                        // instead builds a separate OutlineEditor, sets a looked-up flag on it,
                        // passes it with two looked-up strings to the same message call used in
                        // RefreshListChooser, and then hands it to Image.SortSolution.
                        Process process = Toolbar.SortSolution(RegistryScope.SortSolution(8867));
                        NetworkDesigner.HideDialog(this);
                    }
                    catch
                    {
                        OutlineEditor outlineEditor = new OutlineEditor();
                        PartitionStack.SortSolution(outlineEditor, AssistantManager.SortSolution(12852) != 0);
                        DialogResult dialogResult = EmulatorConverter.SortSolution(outlineEditor, RegistryScope.SortSolution(20515), RegistryScope.SortSolution(2821));
                        Image.SortSolution(outlineEditor);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DLang runs before the try, so a failure there reaches the caller; any failure after it,
        /// including the download or a number conversion, is swallowed and no notice appears.
        /// </summary>
        private void CheckForUpdates()
        {
            this.DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            try
            {
                MemoryCollection.SortSolution();
                string text = OutlineEditor.DownloadString(RegistryScope.SortSolution(20592));
                // text2 comes from StubSet and text3 from this.SortSolution applied to the
                // downloaded text with a looked-up int; both pass through OutlineStream with the
                // same looked-up string and an empty string before ToolbarOptions turns them into
                // ints.
                string text2 = OutlineStream.SortSolution(StubSet.SortSolution(), RegistryScope.SortSolution(2615), "");
                string text3 = OutlineStream.SortSolution(this.SortSolution(text, AssistantManager.SortSolution(12856)), RegistryScope.SortSolution(2615), "");
                // text4 is taken from the downloaded text the same way with another looked-up int
                // and is used only in the notice title.
                string text4 = this.SortSolution(text, AssistantManager.SortSolution(12860));
                int num = ToolbarOptions.SortSolution(text3);
                int num2 = ToolbarOptions.SortSolution(text2);
                // The newer-version notice on NotifyUp is raised only when this check returns false.
                bool flag = DialogAttribute.SortSolution(ref num2, num);
                if (!flag)
                {
                    // The title joins a looked-up string with text4, and NotifyMessageUp shows its
                    // balloon only if the passed flag differs from its own lookup.
                    this.NotifyMessageUp(TextFileEditor.SortSolution(RegistryScope.SortSolution(20719), text4), RegistryScope.SortSolution(20766), AssistantManager.SortSolution(12864) != 0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The WebClient from StreamLayout is disposed when the using block ends, after the string
        /// has been read; any exception from the download propagates to the caller, and in
        /// CheckForUpdates it is caught.
        /// </summary>
        public static string DownloadString(string address)
        {
            using (WebClient webClient = StreamLayout.SortSolution())
            {
                string text = ProjectStack.SortSolution(webClient, address);
                return text;
            }
        }
    }
}
