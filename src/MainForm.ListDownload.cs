/*
 * Refreshes the program's plugin lists by downloading a fixed set of data, plugin and theme files,
 * one after another on the calling thread, then rebuilds the plugin list and restores the form. It
 * first wipes the "Data\Data.xml" folder under the working directory, removing every .duser file
 * and then the folder itself. Each download is saved under Temp and handed to ExtractFiles with
 * the SzPath tool and the "Data" folder as target. The .duser files found under "Data\Data.xml"
 * then fill loadLists, set the plugin tab captions and decide the final status text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        public void Down_Lists()
        {
            // Temp must exist before any download is written into it.
            Directory.CreateDirectory(Temp);
            List<UpdateLists> lists = new List<UpdateLists>();
            // "Data\Data.xml" is handled as a folder here; the cleanup only runs when a folder by
            // that name exists.
            if (Directory.Exists(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml")))
            {
                try
                {
                    // Files are deleted one at a time with their own catch, so one locked file
                    // does not stop the others. The folder is then removed recursively below.
                    string[] files = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml"), "*.duser", SearchOption.AllDirectories);
                    for (int i = 0; i < files.Length; i++)
                    {
                        string file = files[i];
                        try
                        {
                            File.Delete(file);
                        }
                        catch { }
                    }
                }
                catch { }
                try
                {
                    if (Directory.Exists(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml")))
                    {
                        Directory.Delete(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml"), true);
                    }
                }
                catch { }
            }
            if (Directory.Exists(Path.Combine(Environment.CurrentDirectory, "Data")) == false) { Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Data")); };
            // Pumps pending window messages so the form can repaint while this method keeps the UI
            // thread busy.
            Application.DoEvents();
            lists.Clear();
            // Fifteen entries are queued, so the progress bar maximum set below is 15.
            lists.Add(new UpdateLists { remote = "Data.xml", url = "https://files.example/WinHelp/Data/Data.xml" });
            lists.Add(new UpdateLists { remote = "Secondary.xml", url = "https://files.example/WinHelp/Data/Secondary.xml" });
            lists.Add(new UpdateLists { remote = "UpdaterVersion.ini", url = "https://files.example/WinHelp/Data/UpdaterVersion.ini" });
            lists.Add(new UpdateLists { remote = "QuestionData.xml", url = "https://files.example/WinHelp/Data/QuestionData.xml" });
            lists.Add(new UpdateLists { remote = "ExplanationDisable.txt", url = "https://files.example/WinHelp/Data/ExplanationDisable.txt" });
            lists.Add(new UpdateLists { remote = "ExplanationForWinRAR.txt", url = "https://files.example/WinHelp/Data/ExplanationForWinRAR.txt" });
            lists.Add(new UpdateLists { remote = "ExplanationFast.txt", url = "https://files.example/WinHelp/Data/ExplanationFast.txt" });
            lists.Add(new UpdateLists { remote = "ExplanationForPhotoViewer.txt", url = "https://files.example/WinHelp/Data/ExplanationForPhotoViewer.txt" });
            lists.Add(new UpdateLists { remote = "ExplanationForPDFViewer.txt", url = "https://files.example/WinHelp/Data/ExplanationForPDFViewer.txt" });
            lists.Add(new UpdateLists { remote = "WinHelpcache.dll", url = "https://files.example/WinHelp/Data/WinHelpcache.dll" });
            lists.Add(new UpdateLists { remote = "WinHelpUpdates.dll", url = "https://files.example/WinHelp/WinHelpPlugins/WinHelpUpdates.dll" });
            lists.Add(new UpdateLists { remote = "Dark-Blue.xml", url = "https://files.example/WinHelp/Themes/Dark-Blue.xml" });
            lists.Add(new UpdateLists { remote = "SkyBlue.xml", url = "https://files.example/WinHelp/Themes/SkyBlue.xml" });
            lists.Add(new UpdateLists { remote = "Black.xml", url = "https://files.example/WinHelp/Themes/Black.xml" });
            lists.Add(new UpdateLists { remote = "White.xml", url = "https://files.example/WinHelp/Themes/White.xml" });
            using (WebClient webClient = new WebClient())
            {
                UpdateLists[] all = lists.ToArray();
                ProgressBar.Value = 0;
                // The bar only advances after a download, its extraction and the cleanup finish
                // without throwing. If two of the fifteen fail, it ends at 13 of 15.
                ProgressBar.Maximum = all.Count();
                webClient.Proxy = null;
                using (WebClient listClient = new WebClient())
                {
                    listClient.Proxy = null;
                    foreach (UpdateLists list in all)
                    {
                        try
                        {
                            Application.DoEvents();
                            worktext.Text = $"Start download "+list.remote+ " file ...";
                            // SaveLists is set to the same "Data" folder on every pass and is the
                            // target folder passed to ExtractFiles.
                            SaveLists = Path.Combine(Environment.CurrentDirectory, "Data");
                            // Temp is joined to the name by plain concatenation, not Path.Combine,
                            // so "Data.xml" becomes Temp + "Data.xml.temp".
                            string archive = Temp + list.remote + ".temp";
                            // A failed download throws into the outer catch, which skips
                            // extraction and the progress step for that entry and moves on to the
                            // next one.
                            listClient.DownloadFile(list.url, archive);
                            ExtractFiles(this.SzPath, archive, "*.duser", SaveLists);
                            try
                            {
                                // The temporary archive is removed after extraction. A failed
                                // delete is ignored and does not undo the progress step.
                                File.Delete(archive);
                            }
                            catch { }
                            ProgressBar.Value += 1;
                        }
                        catch { }
                    }
                }
            }
            lists.Clear();
            try
            {
                // The folder is created when missing, so the file search below has a folder to
                // read even when nothing was extracted.
                if (Directory.Exists(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml")) == false) { Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml")); };
                try
                {
                    string[] listFiles = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml"), "*.duser", SearchOption.AllDirectories);
                    for (int i = 0; i < listFiles.Length; i++)
                    {
                        string data = listFiles[i];
                        string listName = Path.GetFileNameWithoutExtension(data);
                        // Only the file name without extension is added, and only once. Two
                        // same-named .duser files in different subfolders therefore show as a
                        // single entry.
                        if (loadLists.Items.Contains(listName) == false)
                        {
                            loadLists.Items.AddRange(new string[] { listName });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed search is reported here, and the rest of the refresh still runs.
                    MessageBox.Show(this, Convert.ToString(ex), "Error");
                }
                Application.DoEvents();
                if (Directory.Exists(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml")) == true)
                {
                    // This is a fresh file count, not the number of list entries. With the
                    // duplicate case above the caption says 2 while the list holds 1.
                    int files = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Data\\Data.xml"), "*.duser", SearchOption.AllDirectories).Length;
                    tabPage4.Text = string.Format("Useable plugin ({0})", files);
                    tabPage4.ToolTipText = string.Format("Useable plugin ({0})", files);
                    listColumnDate.Text = string.Format("Useable plugin ({0})", files);
                    loadLists.Enabled = true;
                }
                else
                {
                    tabPage4.Text = "Plugins";
                    tabPage4.ToolTipText = "Plugins";
                    listColumnDate.Text = "Plugins";
                    loadLists.Enabled = false;
                }
                // Clears the busy flag and re-enables the controls. This also runs when every
                // download failed.
                busy = false;
                ProgressBar.Value = 0;
                ProgressBar.Visible = false;
                info.Enabled = true;
                tabLayout.Enabled = true;
                this.Cursor = Cursors.Default;
                tabLayout.Margin = DefaultMargin;
                btnWork.Visible = true;
                seperator.Visible = true;
                selectButton.Enabled = true;
                // Column layouts of the three lists are refreshed before MainList columns are
                // resized to their content.
                UpdateColumnDisplay(MainList);
                UpdateColumnDisplay(UpsDown);
                UpdateColumnDisplay(UpsSupList);
                AutoResizeColumns(MainList);
                // Only three of the explanation texts are looked for, and only under Temp\Data. A
                // failed delete is ignored.
                if (File.Exists(Path.Combine(Temp, "Data\\ExplanationFast.txt")) == true)
                {
                    try
                    {
                        File.Delete(Path.Combine(Temp, "Data\\ExplanationFast.txt"));
                    }
                    catch
                    { }
                }
                if (File.Exists(Path.Combine(Temp, "Data\\ExplanationForWinRAR.txt")) == true)
                {
                    try
                    {
                        File.Delete(Path.Combine(Temp, "Data\\ExplanationForWinRAR.txt"));
                    }
                    catch
                    { }
                }
                if (File.Exists(Path.Combine(Temp, "Data\\ExplanationDisable.txt")) == true)
                {
                    try
                    {
                        File.Delete(Path.Combine(Temp, "Data\\ExplanationDisable.txt"));
                    }
                    catch
                    { }
                }
                // The status depends on whether MainList already holds update entries from an
                // earlier check.
                if (MainList.Items.Count > 0)
                {
                    worktext.Text = "Ready to use.";
                }
                else
                {
                    worktext.Text = "Updates not checked !";
                }
                // This check runs last so that its message replaces either status above when no
                // plugin names were loaded.
                if ((loadLists.Items.Count > 0) == false)
                {
                    loadLists.Enabled = false;
                    loadLists.Items.Clear();
                    worktext.Text = "No usable plugins found.";
                }
            }
            catch (Exception ex)
            {
                // Errors from the UI restore steps end up here. Errors from the downloads do not,
                // because they were already caught per entry.
                MessageBox.Show(this, Convert.ToString(ex), "Error");
            }
        }
    }
}
