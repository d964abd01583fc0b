/*
 * Windows Forms window that builds a list of .dArchive files and unpacks them into a folder the
 * user picks. uResBtn_Click adds rows either from a multi-file dialog or from a recursive folder
 * scan. Each row holds a trimmed name, a formatted size and the full path, and uSelBtn_Click
 * removes selected rows. lResBtn_Click writes two embedded resources into Temp, records savePath,
 * SzPath and lang, hides the toolbar, and starts a thread that runs doSingle, then LangModz, then
 * ExtractArchive per row through runProcess. ResetExtraction then runs on the UI thread, deletes
 * the staging folder and temp files, clears the shared fields and shows the toolbar again.
 */
using Singletons;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using wyDay.Controls;

namespace WHDownloader
{
    public partial class OffEX : Form
    {
        /// <summary>
        /// Null until sortList first creates one, so the constructor's assignment leaves the list
        /// without a custom sorter until a column header is clicked.
        /// </summary>
        public ListViewSizeSorter sizer;
        /// <summary>
        /// The extraction worker started by lResBtn_Click; it is a foreground thread by default, so
        /// the process stays alive until it finishes.
        /// </summary>
        public Thread thrEx;

        #region User Gots
        public ListView FileList;
        public ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;

        private ToolStrip msStrip;
        private ToolStripSplitButton singleBtn;
        private ToolStripMenuItem sArchive;
        private ToolStripMenuItem sbxFile;
        private ToolStripMenuItem dArchive;
        private ToolStripMenuItem dbxFile;
        private ToolStripSeparator mtook;
        private ToolStripButton uResBtn;
        private ToolStripSeparator mtook2;
        private ToolStripButton uSelBtn;
        private ToolStripSeparator mtook6;
        private ToolStripSeparator tModbtn;
        private ToolStripButton lResBtn;
        private ToolStripProgressBar mP;
        private ToolStripLabel status;
        private ToolStripComboBox lgbtn;
        #endregion
        #region Text Reg

        /// <summary>
        /// Working-folder prefix built from an environment variable plus a suffix, both taken from
        /// resource strings. Paths under it are made by plain concatenation, so a name like
        /// "Resources" is appended directly to whatever Temp ends with.
        /// </summary>
        public string Temp = Environment.GetEnvironmentVariable(ResourceLookup.GetString(11334)) + ResourceLookup.GetString(11347);
        /// <summary>
        /// Output folder chosen in lResBtn_Click. It is read by the worker thread and by
        /// ExtractArchive, and cleared by ResetExtraction only after the staging folder under it is
        /// deleted.
        /// </summary>
        public string savePath = "";
        /// <summary>
        /// Combo box text captured before the worker starts, left empty while the combo still shows
        /// its initial text; ResetExtraction clears it.
        /// </summary>
        public string lang = "";
        #endregion
        #region System unused

        private IContainer components = null;

        /// <summary>
        /// Runs the designer setup first so FileList exists before its sorter is assigned.
        /// </summary>
        public OffEX()
        {
            InitializeComponent();

            FileList.ListViewItemSorter = sizer;
        }
        #endregion
        #region Reg Function

        /// <summary>
        /// Path of the archiver written into Temp; set just before the worker starts and read by
        /// both runProcess calls, so it must be set before LangModz runs.
        /// </summary>
        public static string SzPath = "";
        #endregion
        #region Events

        /// <summary>
        /// Same column clicked again flips the order; a new column starts ascending. Example:
        /// clicking column 1 twice sorts ascending, then descending; clicking column 2 next sorts
        /// column 2 ascending. An empty or null list is left alone and any exception is swallowed.
        /// </summary>
        private void sortList(ListView list, ColumnClickEventArgs e)
        {
            try
            {
                if (list != null && list.Items.Count > 0)
                {
                    if (list.ListViewItemSorter == null || sizer == null)
                    {
                        sizer = new ListViewSizeSorter();

                        list.ListViewItemSorter = sizer;
                    }

                    if (e.Column == sizer.SortColumn)
                    {
                        if (sizer.Order == SortOrder.Ascending)
                            sizer.Order = SortOrder.Descending;

                        else
                            sizer.Order = SortOrder.Ascending;
                    }
                    else
                    {
                        sizer.SortColumn = e.Column;

                        sizer.Order = SortOrder.Ascending;
                    }

                    list.Sort();
                }
            }
            catch { }
        }

        /// <summary>
        /// Hides this window, then looks up an already-open form by name, casts it to MainForm and
        /// shows it. The extra MainForm built first is disposed without being shown. If no such
        /// form is open, the cast gives null and the exception from Show is swallowed.
        /// </summary>
        private void OffEX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Visible = false;

                MainForm main = new MainForm();

                main.Dispose();

                main = Application.OpenForms["haha"] as MainForm;

                main.Show();
            }
            catch { }
        }

        /// <summary>
        /// Icon assignment and column sizing sit in separate try blocks, so a missing image does
        /// not stop the columns from being sized.
        /// </summary>
        private void OffEX_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = Properties.Resources.AppIcon;

                uResBtn.Image = Properties.Resources.AddImage;

                uSelBtn.Image = Properties.Resources.RemoveImage;

                lResBtn.Image = Properties.Resources.ExtractImage;

                singleBtn.Image = Properties.Resources.ModeImage;
            }
            catch { }

            try
            {
                // Load runs on the thread that owns the handle, so Invoke calls the delegate
                // directly.
                Invoke((Action)delegate { ResizeColumns(FileList); });
            }

            catch { }
        }

        /// <summary>
        /// A width of -2 asks the list view to size each column to fit its header and contents;
        /// called after rows are added.
        /// </summary>
        private void SetColumnWidths(ListView list)
        {
            try
            {
                foreach (ColumnHeader column in list.Columns)
                {
                    column.Width = -2;
                }
            }
            catch { }
        }

        /// <summary>
        /// AutoResizeColumns acts on all columns at once, sizing each to its header text, so it
        /// works even while the list is empty.
        /// </summary>
        private void ResizeColumns(ListView list)
        {
            try
            {
                foreach (ColumnHeader column in list.Columns)
                {
                    list.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }
            catch { }
        }

        /// <summary>
        /// Starts an extraction of all listed rows; it refuses an empty list and a cancelled folder
        /// choice before touching the disk.
        /// </summary>
        private void lResBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileList.Items.Count == 0)
                {
                    MessageBox.Show(this, "No mods in list!", "Error...");

                    return;
                }

                // FolderBrowser returns an empty string on cancel, which clears savePath and ends
                // the click.
                string selectFolder = FolderBrowser("");

                if (!string.IsNullOrEmpty(selectFolder))
                    savePath = selectFolder;

                else
                {
                    savePath = "";

                    return;
                }

                // The resize folder inside the chosen folder, "C:\Out\resize" for "C:\Out"; an
                // existing one is deleted with its contents and then recreated empty.
                if (Directory.Exists(Path.Combine(savePath, "resize")))
                {
                    Directory.Delete(Path.Combine(savePath, "resize"), true);
                }

                if (!Directory.Exists(Path.Combine(savePath, "resize")))
                {
                    Directory.CreateDirectory(Path.Combine(savePath, "resize"));
                }

                status.Text = "Buffering...";

                mP.Visible = true;

                Cursor = Cursors.WaitCursor;

                // The archiver's two files are written from embedded bytes only when absent, so a
                // copy left in Temp from an earlier run is reused.
                if (!Directory.Exists(Temp + "OtherModes"))
                {
                    Directory.CreateDirectory(Temp + "OtherModes");
                }

                if (!File.Exists(Temp + "Resources"))
                {
                    File.WriteAllBytes(Temp + "Resources", Properties.Resources.SzLibrary);
                }

                if (!File.Exists(Temp + "Resources 2"))
                {
                    File.WriteAllBytes(Temp + "Resources 2", Properties.Resources.SzExecutable);
                }

                SzPath = Temp + "Resources 2";

                // Confirms the executable actually landed in Temp before any process is started;
                // the message text is assembled from resource strings.
                if (!File.Exists(SzPath))
                {
                    MessageBox.Show(this, Path.GetFileName(SzPath) + ResourceLookup.GetString(9002) + Temp + ResourceLookup.GetString(9095), ResourceLookup.GetString(9126) + Path.GetFileName(SzPath));

                    return;
                }

                // The combo's initial text means no choice was made, and lang then keeps its empty
                // value.
                if (lgbtn.Text != ResourceLookup.GetString(9143))
                {
                    lang = lgbtn.Text;
                }

                // Every toolbar control except the progress bar and status label is hidden, so no
                // add, remove or second extraction can start while the worker reads FileList;
                // ResetExtraction shows them again.
                singleBtn.Visible = false;

                mtook.Visible = false;

                uResBtn.Visible = false;

                mtook2.Visible = false;

                uSelBtn.Visible = false;

                mtook6.Visible = false;

                lgbtn.Visible = false;

                tModbtn.Visible = false;

                lResBtn.Visible = false;

                mP.Visible = true;

                status.Text = ResourceLookup.GetString(9174);

                // Taskbar progress stays indeterminate until ResetExtraction sets it back to none.
                Windows7Taskbar.SetProgressState(Handle, ThumbnailProgressState.Indeterminate);

                // Extraction runs off the UI thread, so the window keeps painting while each
                // archiver process is awaited.
                thrEx = new Thread(new ThreadStart(doSingle));

                thrEx.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...");
            }
        }

        private void doSingle()
        {
            // Gives the worker thread a fixed culture, named by a resource string, before any size
            // or number formatting happens on it.
            DLang(Thread.CurrentThread, ResourceLookup.GetString(554));

            try
            {
                // Errors from the whole run are swallowed here, so a failed extraction gives no
                // message box.
                LangModz(lang);
            }
            catch { }
        }

        /// <summary>
        /// The worker: each listed archive (its path is the third column) is unpacked by the archiver in Temp
        /// into the chosen folder with 7-Zip's command line, then handed to ExtractArchive with the resize
        /// folder; at the end the window is reset on the UI thread.
        /// </summary>
        private void LangModz(string lang)
        {
            try
            {
                foreach (ListViewItem item in FileList.Items)
                {
                    // Arguments for the first row, for example path C:\a\m.dArchive with savePath
                    // C:\Out, become x -y "C:\a\m.dArchive" -aoa -o"C:\Out": extract with paths,
                    // answer yes to prompts, overwrite existing files.
                    runProcess(SzPath, "x -y \"" + item.SubItems[2].Text + "\" -aoa -o\"" + savePath + "\"", true, ProcessWindowStyle.Hidden);

                    // Runs a second pass on the same archive into savePath\resize; ExtractArchive
                    // deletes that folder when it finishes, so each row starts with an empty
                    // staging folder.
                    ExtractArchive(item.SubItems[2].Text, Path.Combine(savePath, "resize"));
                }
            }
            catch { }

            // Placed after the catch so cleanup runs even when a row throws; Invoke blocks the
            // worker until ResetExtraction finishes on the UI thread.
            Invoke((Action)ResetExtraction);
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It undoes lResBtn_Click: it removes the
        /// staging and temp files, clears the shared paths and brings the toolbar back.
        /// </summary>
        private void ResetExtraction()
        {
            if (Directory.Exists(Path.Combine(savePath, "resize")))
            {
                try
                {
                    Directory.Delete(Path.Combine(savePath, "resize"), true);
                }
                catch { }
            }

            // Progress, status, lang and cursor are reset before the header update so the window
            // looks idle as soon as this returns.
            mP.Value = 0;

            mP.Visible = false;

            status.Text = "";

            lang = "";

            Cursor = Cursors.Default;

            // Already on the UI thread here, so these Invoke calls run at once. The combo is reset
            // to its initial text only when no rows remain.
            if (FileList.Items.Count == 0)
            {
                Invoke((Action)delegate { columnHeader1.Text = "Avaliable MODS"; });

                lgbtn.Text = ResourceLookup.GetString(9143);
            }
            else
            {
                Invoke((Action)delegate { columnHeader1.Text = "Avaliable MODS(" + FileList.Items.Count; });
            }

            // Each delete has its own try, so a file still locked by a lingering process does not
            // stop the remaining cleanup.
            if (File.Exists(Temp + "Resources"))
            {
                try
                {
                    File.Delete(Temp + "Resources");
                }
                catch { }
            }

            if (File.Exists(Temp + "Resources 2"))
            {
                try
                {
                    File.Delete(Temp + "Resources 2");
                }
                catch { }
            }

            if (Directory.Exists(Temp + "OtherModes"))
            {
                try
                {
                    Directory.Delete(Temp + "OtherModes", true);
                }
                catch { }
            }

            // Must run before savePath is cleared; with an empty savePath, Path.Combine would give
            // the relative path "resize" in the current directory instead.
            if (Directory.Exists(Path.Combine(savePath, "resize")))
            {
                try
                {
                    Directory.Delete(Path.Combine(savePath, "resize"), true);
                }
                catch { }
            }

            // Clearing SzPath and savePath means a later run must pass through lResBtn_Click again
            // to set them.
            SzPath = "";

            savePath = "";

            singleBtn.Visible = true;

            mtook.Visible = true;

            uResBtn.Visible = true;

            mtook2.Visible = true;

            uSelBtn.Visible = true;

            mtook6.Visible = true;

            lgbtn.Visible = true;

            tModbtn.Visible = true;

            lResBtn.Visible = true;

            Windows7Taskbar.SetProgressState(Handle, ThumbnailProgressState.NoProgress);
        }
        #endregion

        #region Ex
        /// <summary>
        /// Sets both the UI culture, used for resource lookups, and the formatting culture, used by
        /// ToString and Convert. An unknown culture name makes CultureInfo throw; the catch leaves
        /// the thread's culture unchanged.
        /// </summary>
        public static void DLang(Thread thread, string culture = "en-US")
        {
            try
            {
                thread.CurrentUICulture = new CultureInfo(culture);

                thread.CurrentCulture = new CultureInfo(culture);
            }
            catch { }
        }

        /// <summary>
        /// Starts a program and, when Wait is true, blocks until it exits. Any failure, including a
        /// missing executable, is swallowed and the call simply returns, so callers cannot tell
        /// whether the program ran.
        /// </summary>
        public void runProcess(string Filename, string Arguments, bool Wait, ProcessWindowStyle WindowStyle)
        {
            try
            {
                Process Proc = new Process();

                Proc.StartInfo.Verb = ResourceLookup.GetString(9213);

                Proc.StartInfo.FileName = Filename;

                // Arguments are left unset when null or empty, so the program starts with none.
                if (!string.IsNullOrEmpty(Arguments))
                {
                    Proc.StartInfo.Arguments = Arguments;
                }

                Proc.StartInfo.WindowStyle = WindowStyle;

                Proc.Start();

                // Throws if the process has already exited; the wait and Dispose still follow.
                try
                {
                    Proc.PriorityClass = ProcessPriorityClass.Normal;
                }
                catch { }

                // Polls every 10 ms while pumping the calling thread's message queue with
                // DoEvents, instead of blocking in one call.
                if (Wait && !Proc.HasExited)
                {
                    while (!Proc.HasExited)
                    {
                        Application.DoEvents();

                        Thread.Sleep(10);
                    }
                }

                Proc.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Together with fillDirCheck, keeps the two mode items mutually exclusive. Because both
        /// use CheckOnClick, clicking the checked item clears it and leaves neither checked, and
        /// then uResBtn_Click does nothing.
        /// </summary>
        private void fillResCheck(object sender, EventArgs e)
        {
            if (sArchive.Checked)
            {
                dArchive.Checked = false;
            }
        }

        /// <summary>
        /// Header becomes resource prefix + row count + resource suffix, replacing the plain count
        /// text set just before this is called.
        /// </summary>
        private void UpdateCountHeader(ListView list)
        {
            try
            {
                list.Columns[0].Text = ResourceLookup.GetString(9224) + list.Items.Count + ResourceLookup.GetString(433);
            }
            catch { }
        }

        private void fillDirCheck(object sender, EventArgs e)
        {
            if (dArchive.Checked)
            {
                sArchive.Checked = false;
            }
        }

        /// <summary>
        /// Adds rows either from a multi-select file dialog (sArchive checked) or from a recursive
        /// scan of a chosen folder (dArchive checked). Both paths build identical rows: trimmed
        /// name, formatted size, full path.
        /// </summary>
        private void uResBtn_Click(object sender, EventArgs e)
        {
            if (sArchive.Checked)
            {
                try
                {
                    // Counts files looked at; used only in the progress text.
                    int seen = 0;
                    OpenFileDialog selectDialog = new OpenFileDialog();

                    selectDialog.Multiselect = true;

                    selectDialog.Filter = "(dArchive)|*.dArchive";

                    selectDialog.Title = ResourceLookup.GetString(9290);

                    // Only Cancel aborts; any other dialog result continues with the selected
                    // files.
                    if (selectDialog.ShowDialog() == DialogResult.Cancel)
                        return;

                    string fileName = "";

                    // Toolbar actions are hidden while rows load, so another add or an extraction
                    // cannot start halfway.
                    singleBtn.Visible = false;

                    mtook.Visible = false;

                    uResBtn.Visible = false;

                    mtook2.Visible = false;

                    uSelBtn.Visible = false;

                    mtook6.Visible = false;

                    lgbtn.Visible = false;

                    tModbtn.Visible = false;

                    lResBtn.Visible = false;

                    mP.Visible = false;

                    // BeginUpdate and EndUpdate suppress repainting while many rows are added; the
                    // DoEvents below still lets the status label refresh.
                    FileList.BeginUpdate();

                    foreach (string file in selectDialog.FileNames)
                    {
                        // With includeSubItems true, the duplicate search also matches size and
                        // path cells, and isPrefixSearch false requires a whole-text match.
                        fileName = Path.GetFileName(file);

                        // A file is skipped when an item's text equals its trimmed name, case
                        // ignored; the search needs a row to start at. A file name shorter than 18
                        // characters trims to nothing here; the inner try then drops that file alone.
                        if (FileList.Items.Count == 0 || FileList.FindItemWithText(fileName.Substring(0, Math.Max(0, fileName.Length - 18)), true, 0, false) == null)
                        {
                            // seen counts files looked at so far and is shown before it is
                            // incremented, so the first file reads "Loaded 0 of n".
                            status.Text = " Loaded " + seen + " of " + selectDialog.FileNames.Count() + " items. ";

                            Application.DoEvents();

                            try
                            {
                                // EndsWith here is case-sensitive, so a file ending in .DARCHIVE
                                // is counted in seen but not listed.
                                if (Path.GetExtension(file).EndsWith(".dArchive"))
                                {
                                    ListViewItem item = new ListViewItem();

                                    // Turns off the automatic ascending sort set in
                                    // InitializeComponent, so rows keep the order in which they
                                    // are added.
                                    FileList.Sorting = SortOrder.None;

                                    fileName = Path.GetFileName(file);

                                    // Drops the last 18 characters of the file name, extension
                                    // included. For example, a 25-character name keeps its first 7
                                    // characters.
                                    item.Text = fileName.Substring(0, fileName.Length - 18);

                                    item.SubItems.Add(FileSize(file, true));

                                    item.SubItems.Add(file);

                                    // SubItems[2] is the path held in the third column; the
                                    // item's own text, the trimmed name, has no extension.
                                    if (Path.GetExtension(item.SubItems[2].Text).EndsWith(".dArchive"))
                                    {
                                        item.ImageIndex = 0;
                                    }
                                    else
                                    {
                                        item.ImageIndex = 1;
                                    }

                                    try
                                    {
                                        FileList.Items.Add(item);
                                    }
                                    catch { }

                                    status.Text = "";
                                }

                                // seen also counts files that failed the extension check, so it
                                // tracks files looked at, not items added.
                                seen += 1;
                            }
                            catch { }
                        }
                    }

                    // The row count is written into the first header here, then replaced by
                    // UpdateCountHeader below.
                    FileList.Columns[0].Text = "Avaliable MODS(" + FileList.Items.Count;

                    status.Text = "";

                    FileList.EndUpdate();

                    singleBtn.Visible = true;

                    mtook.Visible = true;

                    uResBtn.Visible = true;

                    mtook2.Visible = true;

                    uSelBtn.Visible = true;

                    mtook6.Visible = true;

                    lgbtn.Visible = true;

                    tModbtn.Visible = true;

                    lResBtn.Visible = true;

                    // Already on the UI thread, so these Invoke calls run immediately and in
                    // order: header text first, then column widths.
                    Invoke((Action)delegate { UpdateCountHeader(FileList); });

                    Invoke((Action)delegate { SetColumnWidths(FileList); });
                }
                catch { }
            }
            else if (dArchive.Checked)
            {
                // Folder mode: every matching file below the chosen folder, subfolders included,
                // is considered.
                try
                {
                    string selectFolder = FolderBrowser2("");

                    // FolderBrowser2 returns an empty string on cancel, so nothing changes.
                    if (selectFolder == string.Empty)
                        return;

                    if (!string.IsNullOrEmpty(selectFolder))
                    {
                        if (FileList.Items.Count == 0)
                        {
                            FileList.Items.Clear();
                        }

                        string fileName = "";

                        int seen = 0;

                        // The shown total and the loop use separate search patterns from resource
                        // strings, so the total counts files matched by the first pattern only.
                        int total = Directory.GetFiles(selectFolder, ResourceLookup.GetString(6246), SearchOption.AllDirectories).Length;

                        singleBtn.Visible = false;

                        mtook.Visible = false;

                        uResBtn.Visible = false;

                        mtook2.Visible = false;

                        uSelBtn.Visible = false;

                        mtook6.Visible = false;

                        lgbtn.Visible = false;

                        tModbtn.Visible = false;

                        lResBtn.Visible = false;

                        mP.Visible = false;

                        FileList.BeginUpdate();

                        // Searching with AllDirectories throws if a subfolder cannot be read; the
                        // outer catch then ends the load.
                        string[] files = Directory.GetFiles(selectFolder, ResourceLookup.GetString(8341), SearchOption.AllDirectories);

                        foreach (string file in files)
                        {
                            fileName = Path.GetFileName(file);

                            if (FileList.Items.Count == 0 || FileList.FindItemWithText(fileName.Substring(0, Math.Max(0, fileName.Length - 18)), true, 0, false) == null)
                            {
                                status.Text = " Loaded " + seen + " of " + total + " items. ";

                                Application.DoEvents();

                                try
                                {
                                    if (Path.GetExtension(file).EndsWith(".dArchive"))
                                    {
                                        ListViewItem item = new ListViewItem();

                                        FileList.Sorting = SortOrder.None;

                                        fileName = Path.GetFileName(file);

                                        item.Text = fileName.Substring(0, fileName.Length - 18);

                                        item.SubItems.Add(FileSize(file, true));

                                        item.SubItems.Add(file);

                                        if (Path.GetExtension(item.SubItems[2].Text).EndsWith(".dArchive"))
                                        {
                                            item.ImageIndex = 0;
                                        }
                                        else
                                        {
                                            item.ImageIndex = 1;
                                        }

                                        try
                                        {
                                            FileList.Items.Add(item);
                                        }
                                        catch { }

                                        status.Text = "";
                                    }

                                    seen += 1;
                                }
                                catch { }
                            }
                        }

                        FileList.Columns[0].Text = "Avaliable MODS(" + FileList.Items.Count;

                        status.Text = "";

                        FileList.EndUpdate();

                        singleBtn.Visible = true;

                        mtook.Visible = true;

                        uResBtn.Visible = true;

                        mtook2.Visible = true;

                        uSelBtn.Visible = true;

                        mtook6.Visible = true;

                        lgbtn.Visible = true;

                        tModbtn.Visible = true;

                        lResBtn.Visible = true;

                        Invoke((Action)delegate { UpdateCountHeader(FileList); });

                        Invoke((Action)delegate { SetColumnWidths(FileList); });
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Size of a file, or the sum of all files below a folder, subfolders included. A path that
        /// is neither gives 0. It returns a Sizes string when formatted is true, otherwise the raw
        /// byte count in the current culture.
        /// </summary>
        public static string FileSize(string path, bool formatted = true)
        {
            DLang(Thread.CurrentThread, ResourceLookup.GetString(554));

            long totalSize = 0;

            // The folder is checked first, so a path naming a folder is summed recursively rather
            // than read as a file.
            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path, "*", SearchOption.AllDirectories);

                for (int i = 0; i < files.Length; i++)
                {
                    string file = files[i];

                    FileInfo info = new FileInfo(file);

                    totalSize += info.Length;
                }
            }

            else if (File.Exists(path))
            {
                FileInfo info = new FileInfo(path);

                totalSize += info.Length;
            }

            // Example: a 2048-byte file gives Sizes(2048), which falls in the second range and is
            // printed as 2 with that range's unit.
            if (formatted)
            {
                return Sizes(Convert.ToDouble(totalSize, CultureInfo.CurrentCulture));
            }

            return Convert.ToString(totalSize, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Chooses a unit by range: under 1024; 1024 up to 1024²; 1024² up to 1024³; 1024³ and
        /// above. Each range after the first divides by 1024 once per step. The unit texts and
        /// number formats are resource strings.
        /// </summary>
        public static string Sizes(double bytes)
        {
            try
            {
                DLang(Thread.CurrentThread, ResourceLookup.GetString(554));

                if (bytes < 1024)
                {
                    return bytes.ToString(ResourceLookup.GetString(9391)) + ResourceLookup.GetString(9394);
                }

                // The upper bound is inclusive, and this test runs before the next one, so exactly
                // 1,048,576 bytes reads as 1024 in this unit, not 1 in the next.
                if (bytes >= Math.Pow(1024, 1) & bytes <= Math.Pow(1024, 1 + 1))
                {
                    double scaled = bytes / Math.Pow(1024, 1);

                    return scaled.ToString(ResourceLookup.GetString(9407)) + ResourceLookup.GetString(8658);
                }

                // Example: 5,242,880 bytes falls in this range and gives 5,242,880 / 1024 / 1024 =
                // 5.
                if (bytes >= Math.Pow(1024, 1 + 1) & bytes <= Math.Pow(1024, 1 + 2))
                {
                    double scaled = bytes / Math.Pow(1024, 1) / Math.Pow(1024, 1);

                    return scaled.ToString(ResourceLookup.GetString(9407)) + ResourceLookup.GetString(8665);
                }

                if (bytes >= Math.Pow(1024, 1 + 2))
                {
                    double scaled = bytes / Math.Pow(1024, 1) / Math.Pow(1024, 1) / Math.Pow(1024, 1);

                    return scaled.ToString(ResourceLookup.GetString(9407)) + ResourceLookup.GetString(8672);
                }
            }
            catch
            {
                // Reached when formatting throws, for example because of a bad format string.
                return "0 Byte";
            }

            // Only NaN fails every comparison above and reaches this line; negative values take
            // the first branch.
            return bytes.ToString(ResourceLookup.GetString(9407)) + ResourceLookup.GetString(9394);
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string on cancel. The dialog starts at path when
        /// one is given, otherwise at the Desktop if it exists.
        /// </summary>
        public string FolderBrowser(string path)
        {
            Vista_Api.FolderBrowserDialog msDlg = new Vista_Api.FolderBrowserDialog();

            msDlg.Description = "Please select where you want to unpack these files";

            msDlg.ShowNewFolderButton = false;

            msDlg.UseDescriptionForTitle = false;

            if (!string.IsNullOrEmpty(path))
            {
                msDlg.SelectedPath = path;
            }

            else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
            {
                msDlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            if (msDlg.ShowDialog() == DialogResult.Cancel)
                return "";

            return msDlg.SelectedPath;
        }

        /// <summary>
        /// Same as FolderBrowser, apart from the prompt text; used by the folder-scan mode of
        /// uResBtn_Click.
        /// </summary>
        public string FolderBrowser2(string path)
        {
            Vista_Api.FolderBrowserDialog msDlg = new Vista_Api.FolderBrowserDialog();

            msDlg.Description = "Please select the folder containing the .rmdl and other files, example: *:/models/weapons/";

            msDlg.ShowNewFolderButton = false;

            msDlg.UseDescriptionForTitle = false;

            if (!string.IsNullOrEmpty(path))
            {
                msDlg.SelectedPath = path;
            }

            else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
            {
                msDlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            if (msDlg.ShowDialog() == DialogResult.Cancel)
                return "";

            return msDlg.SelectedPath;
        }
        #endregion
        #region More EX
        /// <summary>
        /// The two checks give separate messages for an empty list and for no selection, so removal
        /// only runs with at least one selected row.
        /// </summary>
        private void uSelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileList.Items.Count == 0)
                {
                    MessageBox.Show("No mods in list!", "Error...");

                    return;
                }

                else if (FileList.SelectedItems.Count == 0)
                {
                    MessageBox.Show("No mods selected!", "Error...");

                    return;
                }

                else
                {
                    // Every selected row is removed, and then the header count is refreshed from
                    // the remaining rows.
                    foreach (ListViewItem Item in FileList.SelectedItems)
                    {
                        Item.Remove();
                    }

                    if (FileList.Items.Count > 0)
                    {
                        columnHeader1.Text = "Avaliable MODS(" + FileList.Items.Count;
                    }

                    else
                    {
                        columnHeader1.Text = "Avaliable MODS";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs the archiver on one archive into targetPath, using arguments built from resource
        /// strings. Matching files found anywhere below targetPath are then copied flat into
        /// savePath, so two files with the same name in different subfolders end as one, the later
        /// copy winning.
        /// </summary>
        private void ExtractArchive(string archivePath, string targetPath)
        {
            DLang(Thread.CurrentThread, ResourceLookup.GetString(554));

            try
            {
                // The folder is created first because the archiver writes into it and GetFiles
                // below throws if it is missing.
                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath);
                }

                // Wait is true, so the copy step below starts only after the archiver process has
                // exited.
                runProcess(SzPath, ResourceLookup.GetString(9656) + archivePath + ResourceLookup.GetString(9656) + ResourceLookup.GetString(9659) + targetPath + ResourceLookup.GetString(9680), true, ProcessWindowStyle.Hidden);

                string[] files_list = Directory.GetFiles(targetPath, ResourceLookup.GetString(6441), SearchOption.AllDirectories);
                for (int i = 0; i < files_list.Length; i++)
                {
                    string file = files_list[i];
                    // An existing target from an earlier run is overwritten.
                    File.Copy(file, savePath + ResourceLookup.GetString(5866) + Path.GetFileName(file), true);
                }

                // Removing the staging folder after copying lets the next row's call start empty;
                // it is created again at the top of this method.
                if (Directory.Exists(Path.Combine(savePath, "resize")))
                {
                    Directory.Delete(Path.Combine(savePath, "resize"), true);
                }
            }
            catch { }
        }

        /// <summary>
        /// sortList already catches its own errors, so this message box appears only for failures
        /// outside it.
        /// </summary>
        private void FileList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                sortList(FileList, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error...");
            }
        }
        #endregion

        /// <summary>
        /// components is never assigned in this form, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the list view, its three columns and the bottom toolbar, and wires
        /// the click, close and load handlers. The list starts with ascending sorting, which adding
        /// rows switches off. sArchive starts checked, so file mode is the default, and the combo's
        /// initial text is what lResBtn_Click compares against.
        /// </summary>
        private void InitializeComponent()
        {
            FileList = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            msStrip = new ToolStrip();
            mP = new ToolStripProgressBar();
            status = new ToolStripLabel();
            singleBtn = new ToolStripSplitButton();
            sArchive = new ToolStripMenuItem();
            sbxFile = new ToolStripMenuItem();
            dArchive = new ToolStripMenuItem();
            dbxFile = new ToolStripMenuItem();
            mtook = new ToolStripSeparator();
            uResBtn = new ToolStripButton();
            mtook2 = new ToolStripSeparator();
            uSelBtn = new ToolStripButton();
            mtook6 = new ToolStripSeparator();
            lResBtn = new ToolStripButton();
            lgbtn = new ToolStripComboBox();
            tModbtn = new ToolStripSeparator();
            msStrip.SuspendLayout();
            SuspendLayout();

            FileList.AllowColumnReorder = true;
            FileList.BackColor = SystemColors.Window;
            FileList.BorderStyle = BorderStyle.None;
            FileList.Columns.AddRange(new ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3});
            FileList.Dock = DockStyle.Fill;
            FileList.Font = new Font(ResourceLookup.GetString(4930), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FileList.FullRowSelect = true;
            FileList.HideSelection = false;
            FileList.Location = new Point(0, 0);
            FileList.Name = ResourceLookup.GetString(9697);
            FileList.ShowItemToolTips = true;
            FileList.Size = new Size(584, 336);
            FileList.Sorting = SortOrder.Ascending;
            FileList.TabIndex = 0;
            FileList.UseCompatibleStateImageBehavior = false;
            FileList.View = View.Details;
            FileList.ColumnClick += new ColumnClickEventHandler(FileList_ColumnClick);

            columnHeader1.Text = "Avaliable MODS";
            columnHeader1.Width = 300;

            columnHeader2.Text = ResourceLookup.GetString(9706);
            columnHeader2.Width = 100;

            columnHeader3.Text = ResourceLookup.GetString(9715);
            columnHeader3.Width = 180;

            msStrip.CanOverflow = false;
            msStrip.Dock = DockStyle.Bottom;
            msStrip.GripStyle = ToolStripGripStyle.Hidden;
            msStrip.Items.AddRange(new ToolStripItem[] {
                mP,
                status,
                singleBtn,
                mtook,
                uResBtn,
                mtook2,
                uSelBtn,
                mtook6,
                lResBtn,
                lgbtn,
                tModbtn});
            msStrip.Location = new Point(0, 336);
            msStrip.Name = ResourceLookup.GetString(9732);
            msStrip.Size = new Size(584, 25);
            msStrip.TabIndex = 1;
            msStrip.Text = ResourceLookup.GetString(9753);

            mP.AutoSize = false;
            mP.Name = ResourceLookup.GetString(8738);
            mP.Size = new Size(100, 22);
            mP.Visible = false;

            status.Name = ResourceLookup.GetString(9776);
            status.Size = new Size(0, 22);

            singleBtn.DropDownItems.AddRange(new ToolStripItem[] {
                sArchive,
                dArchive});
            singleBtn.ImageScaling = ToolStripItemImageScaling.None;
            singleBtn.ImageTransparentColor = Color.Magenta;
            singleBtn.Name = ResourceLookup.GetString(9793);
            singleBtn.Size = new Size(32, 22);
            singleBtn.Text = ResourceLookup.GetString(9814);
            singleBtn.ToolTipText = ResourceLookup.GetString(9843);

            sArchive.Checked = true;
            sArchive.CheckOnClick = true;
            sArchive.CheckState = CheckState.Checked;
            sArchive.DropDownItems.AddRange(new ToolStripItem[] {
                sbxFile});
            sArchive.Name = ResourceLookup.GetString(10019);
            sArchive.Size = new Size(180, 22);
            sArchive.Text = ResourceLookup.GetString(10058);
            sArchive.Click += new EventHandler(fillResCheck);

            sbxFile.Enabled = false;
            sbxFile.Name = ResourceLookup.GetString(10087);
            sbxFile.Size = new Size(180, 22);
            sbxFile.Text = ResourceLookup.GetString(10126);

            dArchive.CheckOnClick = true;
            dArchive.DropDownItems.AddRange(new ToolStripItem[] {
                dbxFile});
            dArchive.Name = ResourceLookup.GetString(10207);
            dArchive.Size = new Size(180, 22);
            dArchive.Text = ResourceLookup.GetString(10246);
            dArchive.Click += new EventHandler(fillDirCheck);

            dbxFile.Enabled = false;
            dbxFile.Name = ResourceLookup.GetString(10283);
            dbxFile.Size = new Size(180, 22);
            dbxFile.Text = ResourceLookup.GetString(10322);

            mtook.Name = ResourceLookup.GetString(10464);
            mtook.Size = new Size(6, 25);

            uResBtn.ImageScaling = ToolStripItemImageScaling.None;
            uResBtn.ImageTransparentColor = Color.Magenta;
            uResBtn.Name = ResourceLookup.GetString(10503);
            uResBtn.Size = new Size(23, 22);
            uResBtn.Text = ResourceLookup.GetString(10522);
            uResBtn.Click += new EventHandler(uResBtn_Click);

            mtook2.Name = ResourceLookup.GetString(10565);
            mtook2.Size = new Size(6, 25);

            uSelBtn.ImageScaling = ToolStripItemImageScaling.None;
            uSelBtn.ImageTransparentColor = Color.Magenta;
            uSelBtn.Name = ResourceLookup.GetString(10604);
            uSelBtn.Size = new Size(23, 22);
            uSelBtn.Text = ResourceLookup.GetString(10617);
            uSelBtn.Click += new EventHandler(uSelBtn_Click);

            mtook6.Name = ResourceLookup.GetString(10630);
            mtook6.Size = new Size(6, 25);

            lResBtn.ImageScaling = ToolStripItemImageScaling.None;
            lResBtn.ImageTransparentColor = Color.Magenta;
            lResBtn.Name = ResourceLookup.GetString(10669);
            lResBtn.Size = new Size(23, 22);
            lResBtn.Text = ResourceLookup.GetString(10684);
            lResBtn.Click += new EventHandler(lResBtn_Click);

            lgbtn.AutoSize = false;
            lgbtn.Items.AddRange(new object[] {
                ResourceLookup.GetString(10699),
                ResourceLookup.GetString(10710),
                ResourceLookup.GetString(10721),
                ResourceLookup.GetString(10732),
                ResourceLookup.GetString(10743),
                ResourceLookup.GetString(10754),
                ResourceLookup.GetString(10765),
                ResourceLookup.GetString(10776),
                ResourceLookup.GetString(554),
                ResourceLookup.GetString(10787),
                ResourceLookup.GetString(10798),
                ResourceLookup.GetString(10809),
                ResourceLookup.GetString(10820),
                ResourceLookup.GetString(10831),
                ResourceLookup.GetString(10842),
                ResourceLookup.GetString(10853),
                ResourceLookup.GetString(10864),
                ResourceLookup.GetString(10875),
                ResourceLookup.GetString(10886),
                ResourceLookup.GetString(10897),
                ResourceLookup.GetString(10908),
                ResourceLookup.GetString(10919),
                ResourceLookup.GetString(10930),
                ResourceLookup.GetString(10941),
                ResourceLookup.GetString(10952),
                ResourceLookup.GetString(10963),
                ResourceLookup.GetString(10974),
                ResourceLookup.GetString(10985),
                ResourceLookup.GetString(10996),
                ResourceLookup.GetString(11007),
                ResourceLookup.GetString(11018),
                ResourceLookup.GetString(11029),
                ResourceLookup.GetString(11040),
                ResourceLookup.GetString(11051),
                ResourceLookup.GetString(11062),
                ResourceLookup.GetString(11073),
                ResourceLookup.GetString(11084),
                ResourceLookup.GetString(11095),
                ResourceLookup.GetString(11106),
                ResourceLookup.GetString(11127),
                ResourceLookup.GetString(11138),
                ResourceLookup.GetString(11149),
                ResourceLookup.GetString(11160),
                ResourceLookup.GetString(11171),
                ResourceLookup.GetString(11182),
                ResourceLookup.GetString(11193),
                ResourceLookup.GetString(11204),
                ResourceLookup.GetString(11215)});
            lgbtn.Name = ResourceLookup.GetString(11226);
            lgbtn.Size = new Size(90, 25);
            lgbtn.Text = ResourceLookup.GetString(9143);

            tModbtn.Name = ResourceLookup.GetString(11243);
            tModbtn.Size = new Size(6, 25);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 361);
            Controls.Add(FileList);
            Controls.Add(msStrip);
            Name = ResourceLookup.GetString(11282);
            StartPosition = FormStartPosition.CenterParent;
            Text = ResourceLookup.GetString(11293);
            FormClosing += new FormClosingEventHandler(OffEX_FormClosing);
            Load += new EventHandler(OffEX_Load);
            msStrip.ResumeLayout(false);
            msStrip.PerformLayout();
            ResumeLayout(false);
        }
    }
}
