using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Forms = System.Windows.Forms;
using Singletons;

namespace WHDownloader {
    public partial class MainForm : Form {

        /// <summary>
        /// The button's caption selects the action: one caption starts the background check, the
        /// other starts the download. Any exception here is shown in a message, and a failed click
        /// leaves the form as it was at the point of failure.
        /// </summary>
        private void OnWorkClicked(object sender, EventArgs e) {
            try {
                // Controls are locked and the taskbar progress state is set before the worker
                // thread starts, so the user cannot start a second run while the first is still
                // going.
                if (SingletonHolder07.Invoke(ToolItemTextReader.Call(btnWork), ResourceLookup.GetString(16407))) {
                    FormResetter.Invoke(this);
                    busy = IntConstants.GetInt(11476) != 0;
                    SSLoad = IntConstants.GetInt(11480) != 0;
                    InstanceHolder136.Call(colex, IntConstants.GetInt(11484) != 0);
                    InstanceHolder136.Call(info, IntConstants.GetInt(11488) != 0);
                    InstanceHolder145.Invoke(this, IntConstants.GetInt(11492) != 0);
                    FormFlagSetter.Invoke(this, IntConstants.GetInt(11496) != 0);
                    SingletonHolder112.Call(this, CursorProvider.Invoke());
                    InstanceHolder136.Call(tabLayout, IntConstants.GetInt(11500) != 0);
                    ControlVisibilitySetter.Call(btnWork, IntConstants.GetInt(11504) != 0);
                    ControlVisibilitySetter.Call(seperator, IntConstants.GetInt(11508) != 0);
                    TextSetter.Call(worktext, ResourceLookup.GetString(22713));
                    ProgressStateSetter.Invoke(TaskbarProgressGetter.Invoke(this), (wyDay.Controls.ThumbnailProgressState)IntConstants.GetInt(11512));
                    // The check runs on its own thread so the UI stays responsive. The thread is
                    // kept in thrSuperseded.
                    thrSuperseded = ParameterizedThreadFactory.Invoke(new ParameterizedThreadStart(StartBackgroundWork));
                    ThreadStarter.Call(thrSuperseded);
                } else if (SingletonHolder07.Invoke(ToolItemTextReader.Call(btnWork), ResourceLookup.GetString(5978))) {
                    try {
                        // Options are shown only when Notify has not been created yet. Any failure
                        // there is ignored and the download still goes ahead.
                        if (Notify == null) {
                            object instance32 = ControlInvoker.Invoke(this, new Action(ShowOptions));
                        }
                    } catch {
                    }
                    // Nothing is prepared unless the count taken from MainList is above the stored
                    // threshold. Otherwise the user gets an error box.
                    if (SingletonHolder50.Call(SingletonHolder402.Call(MainList)) > IntConstants.GetInt(11516)) {
                        if (InstanceHolder035.Invoke(this)) {
                            // Helper files in Temp are refreshed before the downloader starts.
                            // Each file's existence is compared against a stored constant to
                            // decide whether to delete it or write it.
                            if ((FileExistence.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6135))) ? 1 : 0) == IntConstants.GetInt(11520)) {
                                InstanceHolder050.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6135)));
                            }
                            if ((SingletonHolder09.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6089))) ? 1 : 0) == IntConstants.GetInt(11524)) {
                                FileWriter.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6089)), InstanceHolder070.Invoke());
                            }
                            if ((SingletonHolder09.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6112))) ? 1 : 0) == IntConstants.GetInt(11528)) {
                                FileWriter.Invoke(InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6112)), ToolDataProvider.Invoke());
                            }
                            // The tool path is checked again after the write attempt. If the file
                            // is still missing, the error names the file and the Temp folder, and
                            // the method returns before any flag, list group or downloader state
                            // is touched.
                            SzPath = InstanceHolder129.Invoke(Temp, ResourceLookup.GetString(6112));
                            if ((SingletonHolder09.Invoke(SzPath) ? 1 : 0) == IntConstants.GetInt(11532)) {
                                ErrorMessageBox.Invoke(this, InstanceHolder026.Invoke(FileNameProvider.Invoke(SzPath), ResourceLookup.GetString(9002), Temp, ResourceLookup.GetString(9095)), InstanceHolder129.Invoke(ResourceLookup.GetString(9126), FileNameProvider.Invoke(SzPath)));
                                return;
                            }
                            // Download state flags are reset here, so a cancel or broken link from
                            // an earlier run does not carry into this one.
                            isDown = IntConstants.GetInt(11536) != 0;
                            busy = IntConstants.GetInt(11540) != 0;
                            CancelD = IntConstants.GetInt(11544) != 0;
                            BrokenLink = IntConstants.GetInt(11548) != 0;
                            InstanceHolder136.Call(colex, IntConstants.GetInt(11552) != 0);
                            InstanceHolder136.Call(info, IntConstants.GetInt(11556) != 0);
                            InstanceHolder145.Invoke(this, IntConstants.GetInt(11560) != 0);
                            FormFlagSetter.Invoke(this, IntConstants.GetInt(11564) != 0);
                            ProgressStateSetter.Invoke(TaskbarProgressGetter.Invoke(this), (wyDay.Controls.ThumbnailProgressState)IntConstants.GetInt(11568));
                            GroupStateSetter.Call(MainList, (ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11572));
                            GroupStateSetter.Call(UpsDown, (ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11576));
                            GroupStateSetter.Call(UpsSupList, (ListViewGroupCollapse.ListViewGroupState)IntConstants.GetInt(11580));
                            SingletonHolder122.Invoke(this);
                            DownloadPreparer.Invoke(this);
                            FormStateSetter.Invoke(this, FormStateGetter.Invoke(this));
                            // The owner and the MSP settings are assigned before the thread
                            // running Download starts, so Download sees the current values rather
                            // than racing with these assignments.
                            OwnerSetter.Call(DownloaderProvider.Invoke(this), this);
                            DownloaderProvider.Invoke(this).MSPexPath = MSPexPath;
                            DownloaderProvider.Invoke(this).MSPex = MspExtended;
                            DownloaderProvider.Invoke(this).MSPlang = MSPlang;
                            thrDownload = InstanceHolder003.Invoke(new ThreadStart(DownloaderProvider.Invoke(this).Download));
                            ThreadStarter.Call(thrDownload);
                            // The downloader window is shown only after its worker thread is
                            // running.
                            FormShower.Call(DownloaderProvider.Invoke(this));
                        }
                    } else {
                        DialogResult dr = ErrorMessageBox.Invoke(this, ResourceLookup.GetString(22778), ResourceLookup.GetString(20180));
                    }
                }
            } catch (Exception ex) {
                ErrorMessageBox.Invoke(this, SingletonHolder34.Call(ex), ResourceLookup.GetString(1215));
            }
        }
        private void RefreshTipText(object sender, EventArgs e) {
            FormFieldUpdater.Invoke(this, DLocation);
            // The tooltip repeats the loaded list name unless the caption of loadLists matches the
            // stored default text.
            if (InstanceHolder030.Invoke(ControlTextReader.Call(loadLists), ResourceLookup.GetString(19400))) {
                InstanceHolder115.Call(toolTip, selectButton, SingletonHolder062.Invoke(ResourceLookup.GetString(22851), ControlTextReader.Call(loadLists), ResourceLookup.GetString(22862)));
            } else {
                InstanceHolder115.Call(toolTip, selectButton, ResourceLookup.GetString(22919));
            }
        }
        private void OnToolstripMouseDown(object sender, MouseEventArgs e) {
            try {
                // Only the mouse button matching the stored constant opens the colex menu at the
                // click point. Any other button closes it.
                if ((int)MouseArgsReader.Call(e) == IntConstants.GetInt(11584)) {
                    ContextMenuShower.Call(colex, toolstrip, InstanceHolder138.Call(e));
                } else {
                    ContextMenuCloser.Call(colex);
                }
            } catch (Exception ex) {
                // Errors are shown to the user instead of escaping the event handler.
                ErrorMessageBox.Invoke(this, SingletonHolder34.Call(ex), ResourceLookup.GetString(1215));
            }
        }
        public void refInstall() {
            // Each subkey name under this key is treated as a file path. Only names whose path
            // exists are passed to InstanceHolder076.
            RegistryKey Key = InstanceHolder135.Call(Microsoft.Win32.Registry.CurrentUser, ResourceLookup.GetString(22990));
            String[] subkey = SingletonHolder48.Call(Key);
            for (int i = IntConstants.GetInt(11588); i < subkey.Length; i = i + IntConstants.GetInt(11592)) {
                String prod = subkey[i];
                if (FileExistence.Invoke(prod) == true) {
                    InstanceHolder076.Call(Key, prod);
                }
            }
        }
        /// <summary>
        /// Each startup step has its own try block, so one failing step does not skip the later
        /// ones.
        /// </summary>
        private void OnFormLoad2(object sender, EventArgs e) {
            try {
                try {
                    // Shell registration runs only when the key is absent under ClassesRoot.
                    RegistryKey ctext = InstanceHolder135.Call(Microsoft.Win32.Registry.ClassesRoot, ResourceLookup.GetString(23117));
                    if (ctext == null) {
                        try {
                            ShellRegistrar.Invoke(this);
                        }
                        catch (Exception ex) {
                            DialogResult dr = ErrorMessageBox.Invoke(this, SingletonHolder34.Call(ex), ResourceLookup.GetString(1215));
                        }
                    }
                    InstanceHolder081.Call(ctext);
                } catch {
                }
                try {
                    NetworkFlagSetter.Invoke(IntConstants.GetInt(11596) != 0);
                    // The flag is OR-ed into the current security protocol value, so protocols
                    // that are already enabled stay enabled.
                    SecurityProtocolSetter.Invoke((System.Net.SecurityProtocolType)((int)SecurityProtocolGetter.Invoke() | IntConstants.GetInt(11600)));
                } catch {
                }
                try {
                    // UI setup goes through ControlInvoker so it runs on the form's thread.
                    object instance179 = ControlInvoker.Invoke(this, new Action(ResetPatchView));
                } catch {
                }
                try {
                    object instance186 = ControlInvoker.Invoke(this, new Action(ShowHelp));
                } catch {
                }
                try {
                    object instance193 = ControlInvoker.Invoke(this, new Action(ShowLogWindow));
                } catch {
                }
                // Leftover folders in the download location are removed recursively. A delete
                // failure is ignored.
                if (FileExistence.Invoke(InstanceHolder129.Invoke(ControlTextReader.Call(DLocation), ResourceLookup.GetString(6038)))) {
                    try {
                        DeleteDirectoryRecursive(InstanceHolder129.Invoke(ControlTextReader.Call(DLocation), ResourceLookup.GetString(6038)));
                    } catch {
                    }
                }
                if (FileExistence.Invoke(InstanceHolder129.Invoke(ControlTextReader.Call(DLocation), ResourceLookup.GetString(6068)))) {
                    try {
                        DeleteDirectoryRecursive(InstanceHolder129.Invoke(ControlTextReader.Call(DLocation), ResourceLookup.GetString(6068)));
                    } catch {
                    }
                }
                if (FileExistence.Invoke(InstanceHolder129.Invoke(SingletonHolder332.Call(SingletonHolder66.Invoke()), ResourceLookup.GetString(12384)))) {
                    if (SingletonHolder16.Invoke(this, InstanceHolder129.Invoke(SingletonHolder332.Call(SingletonHolder66.Invoke()), ResourceLookup.GetString(12384)))) {
                        FileAttributeSetter.Invoke(InstanceHolder129.Invoke(SingletonHolder332.Call(SingletonHolder66.Invoke()), ResourceLookup.GetString(12384)), IntConstants.GetInt(11604) != 0);
                    }
                }
                try {
                    object instance316 = ControlInvoker.Invoke(this, new Action(ShowUpdateHistory));
                } catch {
                }
                try {
                    object instance323 = ControlInvoker.Invoke(this, new Action(InitializeDownloads));
                } catch {
                }
            } catch {
            }
        }
    }
}
