using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ListViewGroupCollapse;
using Singletons;
using WHDownloader.Resources;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The Downloader window of the current download; OnWorkClicked creates it.
        /// </summary>
        internal Downloader ActiveDownloader
        {
            get { return downloader; }
            set { downloader = value; }
        }

        /// <summary>
        /// Window icon and caption, and the images of the tabs and the lists.
        /// </summary>
        private void InitializeInterface()
        {
            try
            {
                Icon = Placeholder.Icon();
                Text = ResourceLookup.GetString(30010) + Application.ProductVersion;
                ImageList tabImages = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
                for (int i = 0; i < 4; i++)
                    tabImages.Images.Add(Placeholder.Image());
                tabLayout.ImageList = tabImages;
                ImageList rowImages = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
                for (int i = 0; i < 9; i++)
                    rowImages.Images.Add(Placeholder.Image());
                MainList.SmallImageList = rowImages;
                UpsDown.SmallImageList = rowImages;
                UpsSupList.SmallImageList = rowImages;
                UpsList.SmallImageList = rowImages;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Frees what the garbage collector can, and on Windows asks for the working set to be trimmed.
        /// </summary>
        internal void ReleaseMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }

        /// <summary>
        /// Pages this process's working set out; where the call is not available nothing happens.
        /// </summary>
        internal void TrimWorkingSet()
        {
            try
            {
                EmptyWorkingSet(Process.GetCurrentProcess().Handle);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides and disposes the three tray icons; each failure leaves only that icon in place.
        /// </summary>
        internal void DisposeTrayIcons()
        {
            if (Notify != null)
            {
                try { Notify.Visible = false; Notify.Icon = null; Notify.Dispose(); Notify = null; } catch { }
            }
            if (NotifyList != null)
            {
                try { NotifyList.Visible = false; NotifyList.Icon = null; NotifyList.Dispose(); NotifyList = null; } catch { }
            }
            if (NotifyUp != null)
            {
                try { NotifyUp.Visible = false; NotifyUp.Icon = null; NotifyUp.Dispose(); NotifyUp = null; } catch { }
            }
        }

        /// <summary>
        /// Collapses the groups of listView, or expands them again on the next call.
        /// </summary>
        private void ToggleGroupCollapse(ListView listView)
        {
            try
            {
                expand = !expand;
                ((ListViewExtended)listView).SetGroupState(expand ? ListViewGroupState.Collapsed : ListViewGroupState.Expanded);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes each group's row count after its name, replacing an earlier count.
        /// </summary>
        private void ShowGroupCounts(ListView listView)
        {
            try
            {
                string open = ResourceLookup.GetString(30020), close = ResourceLookup.GetString(30030);
                foreach (ListViewGroup group in listView.Groups)
                {
                    if (group.Header.Contains(open))
                        group.Header = group.Header.Substring(0, group.Header.IndexOf(open));
                    group.Header = group.Header + open + group.Items.Count + close;
                }
            }
            catch
            {
            }
        }

        private void HideProgress()
        {
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
        }

        /// <summary>
        /// Turns a size text as the lists show it ("1.5" + the MB suffix) into bytes, written with the
        /// invariant culture. A text without a known suffix comes back as it is.
        /// </summary>
        public string SizeToBytes(string size)
        {
            string[] units = { ResourceLookup.GetString(9394), ResourceLookup.GetString(8658), ResourceLookup.GetString(8665), ResourceLookup.GetString(8672) };
            for (int power = units.Length - 1; power >= 0; power--)
            {
                double number;
                if (size.EndsWith(units[power]) && double.TryParse(size.Substring(0, size.Length - units[power].Length).Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    return (number * Math.Pow(1024, power)).ToString(CultureInfo.InvariantCulture);
            }
            return size;
        }

        /// <summary>
        /// The sizes in column of all rows, added up; a row whose cell is empty is left out. A cell that is not
        /// a size throws to the caller.
        /// </summary>
        internal string SizeTotal(ListView listView, int column) => Total(listView.Items, column);

        /// <summary>
        /// The sizes in column of the checked rows, added up.
        /// </summary>
        internal string CheckedSizeTotal(ListView listView, int column) => Total(listView.CheckedItems, column);

        private string Total(System.Collections.IEnumerable rows, int column)
        {
            double total = 0;
            foreach (ListViewItem row in rows)
                if (row.SubItems[column].Text != "")
                    total += double.Parse(SizeToBytes(row.SubItems[column].Text), CultureInfo.InvariantCulture);
            return Downloader.ToSizeString(Math.Round(total));
        }

        private void OpenSupportLink(object sender, System.EventArgs e)
        {
            var supportUrl = ResourceLookup.GetString(30040);

            try
            {
                Process.Start(supportUrl);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void OpenProjectLink(object sender, System.EventArgs e)
        {
            var projectUrl = ResourceLookup.GetString(30050);

            try
            {
                Process.Start(projectUrl);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// The main window's side of closing: the tray icons go with it.
        /// </summary>
        private void OnFormClosingCleanup(object sender, FormClosingEventArgs e) => DisposeTrayIcons();

        /// <summary>
        /// Opens the change log modally, with the steps ShowAbout takes before its box. The main window stays
        /// shown: the change log's closing only activates it.
        /// </summary>
        private void ShowChangeLog(object sender, EventArgs e) => ShowModal(() => new ChLog());

        /// <summary>
        /// Opens a window of the program modally, with the steps ShowAbout takes before its box; an error shows
        /// its message.
        /// </summary>
        private void ShowModal(Func<Form> create)
        {
            try
            {
                ActiveControl = DLocation;
                DisposeTrayIcons();
                using (Form form = create())
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Opens the extractor modally, as ShowChangeLog opens the change log.
        /// </summary>
        private void ShowExtractor(object sender, EventArgs e) => ShowModal(() => new OffEX());

        /// <summary>
        /// What a download leaves behind goes, as at the end of Downloader: the emptied work folders in the
        /// download location and in Temp, the helper files and folder in Temp, the update id files. Each step
        /// fails on its own.
        /// </summary>
        public void DownloadClean()
        {
            DeleteDirectoryRecursive(DLocation.Text + ResourceLookup.GetString(6038));
            DeleteDirectoryRecursive(Temp + ResourceLookup.GetString(6053));
            DeleteDirectoryRecursive(DLocation.Text + ResourceLookup.GetString(6068));
            foreach (string file in new[] { Temp + ResourceLookup.GetString(6089), Temp + ResourceLookup.GetString(6112), UpdateId, UpIDex })
            {
                try { if (File.Exists(file)) File.Delete(file); } catch { }
            }
            try { if (Directory.Exists(Temp + ResourceLookup.GetString(6135))) Directory.Delete(Temp + ResourceLookup.GetString(6135), true); } catch { }
        }

        private void ShowProxyDialog(object sender, EventArgs e) => ShowModal(() => new Proxy());

        /// <summary>
        /// Fills the list chooser from the list folder beside the program, updates the list-files tab, and
        /// tells of lists that are newer on the web.
        /// </summary>
        internal void RefreshListChooser()
        {
            try
            {
                loadLists.Text = ResourceLookup.GetString(19400);
                string folder = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12384);
                if (Directory.Exists(folder))
                {
                    foreach (string path in Directory.GetFiles(folder, ResourceLookup.GetString(12407), SearchOption.AllDirectories))
                    {
                        string item = Path.GetFileNameWithoutExtension(path);
                        if (!loadLists.Items.Contains(item))
                            loadLists.Items.Add(item);
                    }
                }
                UPs();
                Refresh();
                ActiveControl = DLocation;
                ShowNewerLists();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Compares the date the web gives for each list, one line per list, with the date of the list
        /// file on disk, and names the lists that are newer on the web.
        /// </summary>
        private void ShowNewerLists()
        {
            Downloader.DLang(Thread.CurrentThread);
            try
            {
                string info = DownloadString(ResourceLookup.GetString(30090));
                int[] names = { 13793, 13964, 13451, 13622, 13109, 13280, 12441, 12604, 12767, 12938, 14135, 14338, 14541, 14708, 14875, 19528 };
                int[] files = { 19555, 19590, 19625, 19660, 19695, 19730, 19765, 19796, 19827, 19862, 19897, 19948, 19999, 20032, 20065, 20098 };
                string notice = "";
                for (int i = 0; i < files.Length; i++)
                {
                    string file = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12416) + ResourceLookup.GetString(files[i]);
                    string line = GetSplitPart(info, i + 1);
                    if (line == null || !File.Exists(file))
                        continue;
                    // Both dates are digits only, most significant first, so they compare as numbers.
                    long remoteDate = long.Parse(line.Trim().Substring(line.Trim().Length - 8));
                    long localDate = long.Parse(File.GetLastWriteTime(file).ToString(ResourceLookup.GetString(30091)));
                    if (remoteDate > localDate)
                        notice += ResourceLookup.GetString(names[i]) + Environment.NewLine;
                }
                if (notice != "")
                    MessageBox.Show(this, ResourceLookup.GetString(30092) + Environment.NewLine + notice, ResourceLookup.GetString(30093));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the superseded list: the files in the list's download folder that no package of the
        /// loaded catalogue names any more.
        /// </summary>
        private void LoadAllLists()
        {
            string downloadFolder = DLocation.Text + ResourceLookup.GetString(6229) + loadLists.Text;
            if (!Directory.Exists(downloadFolder))
                return;
            foreach (string file in Directory.GetFiles(downloadFolder, "*", SearchOption.AllDirectories))
            {
                string name = Path.GetFileName(file);
                if (clone.Any(package => !string.IsNullOrEmpty(package.Version) && name.Contains(package.Version)) || UpsSupList.FindItemWithText(file) != null)
                    continue;
                FileInfo info = new FileInfo(file);
                ListViewItem item = new ListViewItem(name);
                item.SubItems.Add(FormatFileSize(info.Length));
                item.SubItems.Add(info.LastWriteTime.ToString(ResourceLookup.GetString(18007)));
                for (int i = 3; i < 8; i++)
                    item.SubItems.Add("");
                item.SubItems.Add(file);
                item.Group = UpsSupList.Groups[0];
                UpsSupList.Items.Add(item);
            }
            UpdateColumn(UpsSupList);
        }

        /// <summary>
        /// Decrypts a stored list (DES; key and IV are the bytes of one hidden text). A file that cannot be
        /// read or decrypted shows the error and gives an empty text.
        /// </summary>
        private static string DecryptFileText(string path)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = des.IV = Encoding.UTF8.GetBytes(ResourceLookup.GetString(30060));
                using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
                using (CryptoStream decrypted = new CryptoStream(file, des.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(decrypted))
                    return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceLookup.GetString(30070) + ex.Message + ResourceLookup.GetString(30080), ResourceLookup.GetString(1215));
                return "";
            }
        }

        /// <summary>
        /// The superseded check (OnWorkClicked's thread): drops from UpsDown the rows of the files the superseded
        /// list holds, then gives the window back as SupsFinishNo does, with what OnWorkClicked locked.
        /// </summary>
        private void Sseded()
        {
            Downloader.DLang(Thread.CurrentThread);
            try
            {
                if (UpsSupList.Items.Count > 0 && UpsDown.Items.Count > 0)
                {
                    foreach (ListViewItem superseded in UpsSupList.Items)
                    {
                        foreach (ListViewItem row in UpsDown.Items.Cast<ListViewItem>().ToArray())
                        {
                            // Same name, and the superseded file's path (column 8) holds it.
                            string name = row.Text.Trim().ToLower();
                            if (superseded.Text.Trim().ToLower() == name && superseded.SubItems[8].Text.ToLower().Contains(name))
                                Invoke(new Action(new ListItemRemover { Item = row }.RemoveItem));
                        }
                    }
                    Invoke(new Action(() => UpdateColumnDisplay(UpsDown)));
                    Invoke(new Action(() => AutoResizeColumns(UpsDown)));
                    Invoke(new Action(() => FitListColumns(UpsDown)));
                    Invoke(new Action(() => UpdateColumnDisplay(UpsSupList)));
                    Invoke(new Action(() => AutoResizeColumns(UpsSupList)));
                    Invoke(new Action(() => FitListColumns(UpsSupList)));
                    UpsSupList.SetGroupState(ListViewGroupState.Collapsible);
                }
            }
            catch
            {
            }
            SupsFinishNo();
            colex.Enabled = true;
            info.Enabled = true;
            tabLayout.Enabled = true;
            btnWork.Visible = true;
            Cursor = Cursors.Default;
            wyDay.Controls.Windows7Taskbar.SetProgressState(Handle, wyDay.Controls.ThumbnailProgressState.NoProgress);
        }
    }
}
