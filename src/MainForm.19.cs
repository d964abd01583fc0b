using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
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

        internal void DisposeForm(bool disposing) => base.Dispose(disposing);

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
        private void UpdateGroupCollapse(ListView listView)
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
        private void CollectGroupRows(ListView listView)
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
        /// The sizes in column of all rows, added up. A cell that is not a size throws to the caller.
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
                total += double.Parse(SizeToBytes(row.SubItems[column].Text), CultureInfo.InvariantCulture);
            return Downloader.ToSizeString(Math.Round(total));
        }

        private void OpenSupportLink(object sender, System.EventArgs e)
        {
            var supportUrl = ResourceLookup.GetString(30040);

            try
            {
                Process p = ProcessStarter.Invoke(supportUrl);
            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
            }
        }

        private void OpenProjectLink(object sender, System.EventArgs e)
        {
            var projectUrl = ResourceLookup.GetString(30050);

            try
            {
                Process p = ProcessStarter.Invoke(projectUrl);
            }
            catch (System.Exception ex)
            {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Execute(ex), ResourceLookup.GetString(1215));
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
        private void OnLaunchHelpClick(object sender, EventArgs e)
        {
            try
            {
                ControlFocus.Apply(this, DLocation);
                FormRefresh.Apply(this);
                ChLog changeLog = new ChLog();
                DialogResult result = changeLog.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult val = MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Opens the extractor modally, as OnLaunchHelpClick opens the change log.
        /// </summary>
        private void InitializeAppState(object sender, EventArgs e)
        {
            try
            {
                ControlFocus.Apply(this, DLocation);
                FormRefresh.Apply(this);
                OffEX extractor = new OffEX();
                DialogResult result = extractor.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult val = MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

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

        private void ShowProxyDialog(object sender, EventArgs e) => throw new NotImplementedException();

        internal void RefreshListChooser() => throw new NotImplementedException();

        private void DisplayStartupNotice() => throw new NotImplementedException();

        private void LoadAllLists() => throw new NotImplementedException();

        private static string DecryptFileText(string path) => throw new NotImplementedException();

        private void Sseded() => throw new NotImplementedException();
    }
}
