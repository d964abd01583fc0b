/*
 * Ends a work run by restoring the form's controls, sizing the list columns and tidying the
 * DownloadTranslation.dic file in the download folder, and also holds file and process helpers.
 * SupsFinishNo resets the busy state and progress bar, then handles the dictionary: it closes the
 * log writer, deletes the file if it is empty, and otherwise strips whitespace with
 * ClearEmptyLines, using the count from CountLines, and then drops duplicate lines. ExtractMSP
 * creates the output folder, runs the input file hidden through runProcess and waits for it, then
 * passes that folder to DeleteDirectoryRecursive. Most failures are swallowed, and the rest are
 * shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Threading;
using ListViewGroupCollapse;
namespace WHDownloader
{
    public partial class MainForm : Form
    {
        public void SupsFinishNo()
        {
            Downloader.DLang(Thread.CurrentThread);
            try
            {
                // The Invoke-based column and group updates run only when the list holds more than
                // five items, and any failure in them is ignored.
                if (UpsSupList.Items.Count > 5)
                {
                    try
                    {
                        Invoke(new Action(() => UpdateColumnDisplay(UpsDown)));
                        Invoke(new Action(() => AutoResizeColumns(UpsDown)));
                        Invoke(new Action(() => FitListColumns(UpsDown)));
                        Invoke(new Action(() => UpdateColumnDisplay(UpsSupList)));
                        Invoke(new Action(() => AutoResizeColumns(UpsSupList)));
                        Invoke(new Action(() => FitListColumns(UpsSupList)));
                        UpsSupList.SetGroupState(ListViewGroupState.Collapsible);
                    }
                    catch { }

                }
                busy = false;
                expand = false;
                ProgressBar.Value = ProgressBar.Maximum;
                ProgressBar.Visible = false;
                // Pumps pending messages so the hidden progress bar is repainted before the work
                // button is enabled again.
                Application.DoEvents();
                btnWork.Enabled = true;
                seperator.Visible = true;
                busy = false;
                Dstatus = "";
                Fstatus = "";
                info.Visible = true;
                tabLayout.Visible = true;
                this.MaximizeBox = true;

                this.MinimizeBox = true;
                if (UpsSupList.Items.Count == 0)
                {
                    // With no items, the first column header is blanked.
                    UpsSupList.Columns[0].Text = "";
                }
                AutoResizeColumns(UpsSupList);
                FitListColumns(UpsSupList);
                try
                {
                    if (File.Exists(string.Concat(DLocation.Text, "\\DownloadTranslation.dic")))
                    {
                        try
                        {
                            // The log writer is closed first so its handle on the file is released
                            // before the file is deleted or rewritten. A failure here, such as the
                            // writer already being closed, is ignored.
                            LogWriter.Close();
                        }
                        catch { }
                        if (new FileInfo(string.Concat(DLocation.Text, "\\DownloadTranslation.dic")).Length == 0)
                        {
                            File.Delete(string.Concat(DLocation.Text, "\\DownloadTranslation.dic"));
                        }
                        else
                        {
                            try
                            {
                                ClearEmptyLines(string.Concat(DLocation.Text, "\\DownloadTranslation.dic"), CountLines(string.Concat(DLocation.Text, "\\DownloadTranslation.dic")));
                            }
                            catch
                            {

                            }
                        }
                        try
                        {
                            var lines = File.ReadAllLines(string.Concat(DLocation.Text, "\\DownloadTranslation.dic"));
                            // Distinct keeps the first occurrence of each line in its original
                            // order. WriteAllLines then ends every line with a newline, the last
                            // one included.
                            File.WriteAllLines(string.Concat(DLocation.Text, "\\DownloadTranslation.dic"), lines.Distinct().ToArray());
                        }
                        catch
                        {

                        }

                    }
                }
                catch { }
                // Each tab caption shows the item count of its list.
                tabPage1.Text = MainList.Items.Count.ToString();
                tabPage2.Text = UpsDown.Items.Count.ToString();
                tabPage3.Text = UpsSupList.Items.Count.ToString();
            }
            catch (Exception error)
            {
                // Any exception not caught above is shown with its full text.
                MessageBox.Show(this, Convert.ToString(error), "I don't understand!");
            }
        }
        private void FitListColumns(ListView list)
        {
            // A width of -2 makes WinForms size this last column to fill the remaining width of
            // the ListView.
            list.Columns[list.Columns.Count - 1].Width = -2;
        }
        private void SetButtonToolTip(object sender, EventArgs e)
        {
            toolTip.SetToolTip(actionButton, DPath);
        }
        /// <summary>
        /// Removes every tab, space and carriage return from each line, not only from blank lines,
        /// and drops any line left empty. The input line number counts dropped lines too. Lines at
        /// or after num are written without a newline, and num 0 gives every line a newline. For
        /// example, num 2 with lines "a", "b", "c" yields "a\nbc".
        /// </summary>
        public static void ClearEmptyLines(string input, int num)
        {
            Downloader.DLang(Thread.CurrentThread);
            if (input == null || input.Length == 0)
            {
                // An empty path also gets this exception, which is raised under the parameter name
                // "path".
                throw new ArgumentNullException("path");
            }
            if (File.Exists(input) == false)
            {
                throw new FileNotFoundException("Missing Path, I need the path to the file to process!", input);
            }
            // The output goes to a temp file. The original is deleted and the temp file moved into
            // its place only after both using blocks have closed their streams, because the move
            // needs the name free.
            string tempFile = Path.GetTempFileName();
            int lineNumber = 0;
            using (StreamReader reader = File.OpenText(input))
            {
                using (StreamWriter writer = new StreamWriter(tempFile))
                {
                    string line = null;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lineNumber = lineNumber + 1;
                        line = line.Replace("\t", "").Replace(" ", "").Replace("\r", "");
                        if (line != "")
                        {
                            if (lineNumber >= num && num != 0) writer.Write(line); else writer.WriteLine(line);
                        }
                    }
                }
            }
            File.Delete(input);
            File.Move(tempFile, input);
        }
        /// <summary>
        /// Counts every line, blank ones included, so its result matches the numbering in
        /// ClearEmptyLines.
        /// </summary>
        private static int CountLines(string path)
        {
            int count = 0;

            using (StreamReader reader = File.OpenText(path))
            {
                string line = null;
                while ((line = reader.ReadLine()) != null)
                {
                    count = count + 1;
                }
            }
            return count;
        }
        /// <summary>
        /// Writes each line only the first time it appears, compared exactly. Later duplicates are
        /// skipped.
        /// </summary>
        private static void WriteUniqueLines(TextReader reader, TextWriter writer)
        {
            string line;
            HashSet<string> seen = new HashSet<string>();
            while ((line = reader.ReadLine()) != null)
            {
                if (seen.Add(line))
                {
                    writer.WriteLine(line);
                }
            }
        }
        public void ExtractMSP(string input, string output)
        {
            Downloader.DLang(Thread.CurrentThread);
            try
            {
                if (Directory.Exists(output) == false)
                {

                    Directory.CreateDirectory(output);

                }
                // The input file itself is started as the process, quoted, with quiet arguments
                // that target the output folder. The call waits for it with a hidden window.
                this.runProcess(string.Concat("\"", input, "\""), string.Concat("/qn TARGETDIR=\"", output, "\""), true, ProcessWindowStyle.Hidden);
                try
                {
                    // Once the process has exited, DeleteDirectoryRecursive is called on the
                    // output folder, and any failure is ignored.
                    DeleteDirectoryRecursive(output);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error");
            }
        }
        public void runProcess(string Filename, string Arguments, bool Wait, ProcessWindowStyle WindowStyle)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = Filename;
                // Arguments are assigned only when non-empty, so the process's default argument
                // string applies otherwise.
                if (string.IsNullOrEmpty(Arguments) == false) process.StartInfo.Arguments = Arguments;
                process.StartInfo.WindowStyle = WindowStyle;
                process.Start();
                // This is set after Start, so it throws if the process has already exited; that is
                // ignored, and the wait and Close still run.
                try { process.PriorityClass = ProcessPriorityClass.Normal; } catch { }
                int waitForExit;
                if (Wait)
                {
                    // The wait happens only when Wait is true and the process is still running at
                    // this point.
                    waitForExit = process.HasExited == false ? 1 : 0;
                }
                else waitForExit = 0;
                if (waitForExit != 0)
                {
                    // Polls every 100 ms while pumping UI messages so the form stays responsive.
                    // There is no timeout, so this returns only once the process exits.
                    while (process.HasExited == false)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
                // Close releases the process handle without ending the process.
                process.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error");
            }
        }
        private void DeleteFilesMatching(string path)
        {
            Downloader.DLang(Thread.CurrentThread);
            // Searches every subfolder for names ending in .msi. A file that cannot be deleted is
            // skipped, and the rest are still attempted.
            string[] files = Directory.GetFiles(path, "**.msi", SearchOption.AllDirectories);
            for (int i = 0; i < files.Length; i += 1)
            {
                string file = files[i];
                try
                {
                    FileInfo fi = new FileInfo(file);
                    fi.Delete();
                }
                catch { }
            }
        }
    }
}
