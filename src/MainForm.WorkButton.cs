/*
 * Handles the main form's work button, a toolstrip mouse menu, a tooltip refresh, a registry
 * cleanup and form startup. One work button caption locks the form and runs Sseded on a new thread
 * through GlobalHandler. The other caption checks the selection and the connection, writes two
 * embedded resources into Temp, hides the form, and starts a Downloader's Download on its own
 * thread while that Downloader is shown. Startup runs a chain of steps, most of them in their own
 * try block, so one failing step does not stop the rest.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Singletons;
using wyDay.Controls;

namespace WHDownloader {
    public partial class MainForm : Form {

        /// <summary>
        /// The button's caption selects the action: one caption starts the background check, the
        /// other starts the download. Any exception here is shown in a message, and a failed click
        /// leaves the form as it was at the point of failure.
        /// </summary>
        private void OnWorkClicked(object sender, EventArgs e) {
            try {
                if (btnWork.Text == ResourceLookup.GetString(16407)) {
                    DisposeTrayIcons();
                    // Each flag and control state here comes from an IntConstants value turned
                    // into a bool with != 0, not from a literal.
                    busy = IntConstants.GetInt(11476) != 0;
                    SSLoad = IntConstants.GetInt(11480) != 0;
                    colex.Enabled = IntConstants.GetInt(11484) != 0;
                    info.Enabled = IntConstants.GetInt(11488) != 0;
                    MaximizeBox = IntConstants.GetInt(11492) != 0;
                    MinimizeBox = IntConstants.GetInt(11496) != 0;
                    Cursor = Cursors.WaitCursor;
                    tabLayout.Enabled = IntConstants.GetInt(11500) != 0;
                    btnWork.Visible = IntConstants.GetInt(11504) != 0;
                    seperator.Visible = IntConstants.GetInt(11508) != 0;
                    worktext.Text = ResourceLookup.GetString(22713);
                    Windows7Taskbar.SetProgressState(Handle, (wyDay.Controls.ThumbnailProgressState)IntConstants.GetInt(11512));
                    // The parameterized delegate ignores its state argument. On the new thread it
                    // passes Sseded to GlobalHandler.
                    thrSuperseded = new Thread(new ParameterizedThreadStart(state => GlobalHandler(new ThreadStart(Sseded))));
                    thrSuperseded.Start();
                } else if (btnWork.Text == ResourceLookup.GetString(5978)) {
                    try {
                        // LoadNotifyIcon is marshalled through Invoke only while Notify is null.
                        // Any exception from it is swallowed, so the download path goes on.
                        if (Notify == null) {
                            Invoke(new Action(LoadNotifyIcon));
                        }
                    } catch {
                    }
                    // Work starts only when the checked item count exceeds a constant; otherwise
                    // the else message is shown. If isConnected returns false, the click ends with
                    // no message.
                    if (MainList.CheckedItems.Count > IntConstants.GetInt(11516)) {
                        if (isConnected()) {
                            // Directory.Exists is mapped to 1 or 0 and compared with a constant,
                            // so the folder is created only when that result matches the constant.
                            if ((Directory.Exists(string.Concat(Temp, ResourceLookup.GetString(6135))) ? 1 : 0) == IntConstants.GetInt(11520)) {
                                Directory.CreateDirectory(string.Concat(Temp, ResourceLookup.GetString(6135)));
                            }
                            // The library bytes from Properties.Resources are written to Temp only
                            // when the file's existence result matches its constant. The
                            // executable below follows the same pattern.
                            if ((File.Exists(string.Concat(Temp, ResourceLookup.GetString(6089))) ? 1 : 0) == IntConstants.GetInt(11524)) {
                                File.WriteAllBytes(string.Concat(Temp, ResourceLookup.GetString(6089)), Properties.Resources.SzLibrary);
                            }
                            if ((File.Exists(string.Concat(Temp, ResourceLookup.GetString(6112))) ? 1 : 0) == IntConstants.GetInt(11528)) {
                                File.WriteAllBytes(string.Concat(Temp, ResourceLookup.GetString(6112)), Properties.Resources.SzExecutable);
                            }
                            // SzPath is the same Temp path the SzExecutable bytes go to. If its
                            // existence result matches the constant, a message naming the file and
                            // Temp is shown, and the click returns before any state below changes.
                            SzPath = string.Concat(Temp, ResourceLookup.GetString(6112));
                            if ((File.Exists(SzPath) ? 1 : 0) == IntConstants.GetInt(11532)) {
                                MessageBox.Show(this, string.Concat(Path.GetFileName(SzPath), ResourceLookup.GetString(9002), Temp, ResourceLookup.GetString(9095)), string.Concat(ResourceLookup.GetString(9126), Path.GetFileName(SzPath)));
                                return;
                            }
                            // These flags are reset only after the extraction checks pass, so an
                            // early return leaves them as they were.
                            isDown = IntConstants.GetInt(11536) != 0;
                            busy = IntConstants.GetInt(11540) != 0;
                            CancelD = IntConstants.GetInt(11544) != 0;
                            BrokenLink = IntConstants.GetInt(11548) != 0;
                            colex.Enabled = IntConstants.GetInt(11552) != 0;
                            info.Enabled = IntConstants.GetInt(11556) != 0;
                            MaximizeBox = IntConstants.GetInt(11560) != 0;
                            MinimizeBox = IntConstants.GetInt(11564) != 0;
                            Windows7Taskbar.SetProgressState(Handle, (wyDay.Controls.ThumbnailProgressState)IntConstants.GetInt(11568));
                            MainList.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11572));
                            UpsDown.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11576));
                            UpsSupList.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11580));
                            TrimWorkingSet();
                            Hide();
                            // The Downloader gets this form as Owner and the MSP settings before
                            // Download starts on thrDownload, so those values are set before the
                            // thread begins. The main form is already hidden at this point.
                            ActiveDownloader = new Downloader(this);
                            ActiveDownloader.Owner = this;
                            ActiveDownloader.MSPexPath = MSPexPath;
                            ActiveDownloader.MSPex = MspExtended;
                            ActiveDownloader.MSPlang = MSPlang;
                            thrDownload = new Thread(new ThreadStart(ActiveDownloader.Download));
                            thrDownload.Start();
                            ActiveDownloader.Show();
                        }
                    } else {
                        MessageBox.Show(this, ResourceLookup.GetString(22778), ResourceLookup.GetString(20180));
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }
        /// <summary>
        /// Moves focus to DLocation, then sets the selectButton tooltip. If loadLists shows any
        /// text other than one resource string, that text is placed between two resource strings;
        /// otherwise a fixed tooltip is used.
        /// </summary>
        private void RefreshTipText(object sender, EventArgs e) {
            ActiveControl = DLocation;
            if (loadLists.Text != ResourceLookup.GetString(19400)) {
                toolTip.SetToolTip(selectButton, string.Concat(ResourceLookup.GetString(22851), loadLists.Text, ResourceLookup.GetString(22862)));
            } else {
                toolTip.SetToolTip(selectButton, ResourceLookup.GetString(22919));
            }
        }
        private void OnToolstripMouseUp(object sender, MouseEventArgs e) {
            try {
                // The mouse button enum is cast to int and compared with a constant. A match opens
                // colex at the click point on the toolstrip, and any other button closes it.
                if ((int)e.Button == IntConstants.GetInt(11584)) {
                    colex.Show(toolstrip, e.Location);
                } else {
                    colex.Close();
                }
            } catch (Exception ex) {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }
        public void refInstall() {
            // Each subkey name under this key is treated as a folder path. Only the subkeys whose
            // folder exists are deleted.
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ResourceLookup.GetString(22990));
            String[] subkey = key.GetSubKeyNames();
            // The loop's start index and step both come from IntConstants.
            for (int i = IntConstants.GetInt(11588); i < subkey.Length; i = i + IntConstants.GetInt(11592)) {
                String subkeyName = subkey[i];
                if (Directory.Exists(subkeyName) == true) {
                    // DeleteSubKey(string) removes only a subkey with no child subkeys and throws
                    // otherwise, which ends the loop.
                    key.DeleteSubKey(subkeyName);
                }
            }
        }
        private void MainForm_Load(object sender, EventArgs e) {
            try {
                try {
                    // Register_WH runs only when this ClassesRoot key is missing, and its errors
                    // are shown in a message. Anything else thrown in this block is swallowed.
                    RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ResourceLookup.GetString(23117));
                    if (key == null) {
                        try {
                            Register_WH();
                        }
                        catch (Exception ex) {
                            MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
                        }
                    }
                    key.Close();
                } catch {
                }
                try {
                    ServicePointManager.Expect100Continue = IntConstants.GetInt(11596) != 0;
                    // The existing SecurityProtocol flags are kept and a constant's bits are OR'd
                    // in, so protocols already enabled stay enabled.
                    ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)((int)ServicePointManager.SecurityProtocol | IntConstants.GetInt(11600));
                } catch {
                }
                try {
                    // UI setup goes through Invoke so it runs on the form's thread.
                    Invoke(new Action(() => AutoResizeColumns(MainList)));
                } catch {
                }
                try {
                    Invoke(new Action(LoadNotifyIconList));
                } catch {
                }
                try {
                    Invoke(new Action(LoadNotifyIconUp));
                } catch {
                }
                // Two folders under the DLocation path are deleted recursively if they exist, and
                // errors from either deletion are ignored.
                if (Directory.Exists(string.Concat(DLocation.Text, ResourceLookup.GetString(6038)))) {
                    try {
                        DeleteDirectoryRecursive(string.Concat(DLocation.Text, ResourceLookup.GetString(6038)));
                    } catch {
                    }
                }
                if (Directory.Exists(string.Concat(DLocation.Text, ResourceLookup.GetString(6068)))) {
                    try {
                        DeleteDirectoryRecursive(string.Concat(DLocation.Text, ResourceLookup.GetString(6068)));
                    } catch {
                    }
                }
                // This folder under the application base directory is deleted only when
                // IsDirectoryEmpty reports it empty, and the recursive flag comes from a constant.
                // This step has no try of its own, so a failure here skips the remaining steps
                // through the outer catch.
                if (Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(12384)))) {
                    if (IsDirectoryEmpty(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(12384)))) {
                        Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.GetString(12384)), IntConstants.GetInt(11604) != 0);
                    }
                }
                try {
                    // RefreshListChooser and then CheckForUpdates run last, after the cleanup
                    // above.
                    Invoke(new Action(RefreshListChooser));
                } catch {
                }
                try {
                    Invoke(new Action(CheckForUpdates));
                } catch {
                }
            } catch {
            }
        }
    }
}
