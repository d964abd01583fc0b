/*
 * Deletes the checked files listed in UpsSupList and returns the form from its working layout to
 * its normal layout after deletions from UpsDown or UpsSupList. DeleteCheckedSup goes through the
 * checked rows, deletes the file whose path is in subitem 8, removes the row, steps the progress
 * bar, and then calls FinishSupDelete. The two Finish methods share state with the delete loop:
 * the loop sets ProgressBar.Maximum to the checked count, and each Finish method resets Value and
 * then Maximum. They also rebuild the tab captions and group header from the current item counts
 * and choose the status text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Wraps up a deletion from UpsDown. Any exception from the outer steps shows a message
        /// box, and the steps after the failing one are skipped.
        /// </summary>
        private void FinishDownDelete()
        {
            try
            {
                worktext.Text = ResourceLookup.GetString(18966);
                UpsDown.Groups[0].Header = ResourceLookup.GetString(9224) + UpsDown.Items.Count + ResourceLookup.GetString(433);
                try
                {
                    // Each Invoke runs its action on the form's thread and waits for it. A failure
                    // in any of these three calls is ignored, so the layout reset below still
                    // runs.
                    Invoke(new Action(() => CheckedSizeTotal(UpsDown, IntConstants.Get(16308))));
                    Invoke(new Action(() => AlignColumnHeaders(UpsDown)));
                    Invoke(new Action(() => FitListColumns(UpsDown)));
                }
                catch { }
                // Value goes to 0 before Maximum returns to 100, so Value stays in range after
                // DeleteCheckedDown set Maximum to the checked count.
                ProgressBar.Value = 0;
                ProgressBar.Visible = false;
                ProgressBar.Maximum = 100;
                info.Visible = true;
                tabLayout.Visible = true;
                seperator.Visible = false;
                btnWork.Visible = false;
                // All three captions are rebuilt because each count may have changed. Each one is
                // a looked-up prefix, the count, and a looked-up suffix.
                tabPage1.Text = ResourceLookup.GetString(7504) + MainList.Items.Count + ResourceLookup.GetString(433);
                tabPage2.Text = ResourceLookup.GetString(7529) + UpsDown.Items.Count + ResourceLookup.GetString(433);
                tabPage3.Text = ResourceLookup.GetString(18906) + UpsSupList.Items.Count + ResourceLookup.GetString(433);
                // Here the directory cleanup runs before the count checks below. FinishSupDelete
                // runs it last.
                DeleteDirectoryRecursive(DLocation.Text + ResourceLookup.GetString(6038));
                UpsDown.Visible = true;
                // This check and the one at 64 split on UpsDown.Items.Count, zero against
                // positive. Each branch sets its own status text and size total.
                if (UpsDown.Items.Count == 0)
                {
                    btnWork.Visible = true;
                    seperator.Visible = true;
                    worktext.Text = ResourceLookup.GetString(19007);
                    Invoke(new Action(() => SizeTotal(UpsDown, IntConstants.Get(16312))));
                    Invoke(new Action(() => AutoResizeColumns(UpsDown)));
                    // The saved-list picker is only rebuilt when MainList is also empty.
                    if (MainList.Items.Count == 0)
                    {
                        Invoke(new Action(() => loadLists.Items.Clear()));
                        try
                        {
                            // Searches subfolders too, so a file name that occurs in two folders
                            // is added only once because of the Contains check. If the search
                            // throws, for example because the folder is missing, loadLists stays
                            // empty because it was already cleared.
                            foreach (string path in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12384), ResourceLookup.GetString(12407), SearchOption.AllDirectories))
                            {
                                string item = Path.GetFileNameWithoutExtension(path);
                                if (!loadLists.Items.Contains(item))
                                {
                                    loadLists.Items.AddRange(new string[] { item });
                                }
                            }
                        }
                        catch { }

                        // Lets pending window messages run so the rebuilt list is painted.
                        Application.DoEvents();
                    }
                }
                if (UpsDown.Items.Count > 0)
                {
                    btnWork.Visible = true;
                    seperator.Visible = true;
                    worktext.Text = ResourceLookup.GetString(19054);
                    Invoke(new Action(() => SizeTotal(UpsDown, IntConstants.Get(16316))));
                    Invoke(new Action(() => AutoResizeColumns(UpsDown)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Only rows that are checked when the loop starts are processed.
        /// </summary>
        private void DeleteCheckedSup()
        {
            // CreateDirectory does nothing if the folder already exists. It sits outside the try,
            // so a failure here reaches the caller.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, ResourceLookup.GetString(554)));
            try
            {
                // Value goes up once per checked row, whether or not the delete worked, starting
                // from the 0 that a Finish method leaves. With 3 rows checked, Maximum is 3 and
                // Value ends at 3.
                ProgressBar.Maximum = UpsSupList.CheckedItems.Count;
                int counter = 1;

                int total = UpsSupList.CheckedItems.Count;
                UpsSupList.BeginUpdate();
                foreach (ListViewItem item in UpsSupList.CheckedItems)
                {
                    worktext.Text = ResourceLookup.GetString(18931) + counter + ResourceLookup.GetString(6282) + total + ResourceLookup.GetString(6285) + item.Name + ResourceLookup.GetString(9640);

                    try
                    {
                        // Any failure here, including a row with fewer than nine subitems, is
                        // swallowed, and the row stays listed while its file is still on disk.
                        File.Delete(item.SubItems[8].Text);
                        item.Remove();
                    }
                    catch { }
                    ProgressBar.Value += 1;
                    counter += 1;
                    // Lets the status label and progress bar repaint between files. BeginUpdate
                    // holds back repainting of the list itself until EndUpdate.
                    Application.DoEvents();
                }
                UpsSupList.EndUpdate();
                // Runs only if the loop finishes without an exception reaching the outer catch.
                FinishSupDelete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));

            }
        }

        private void FinishSupDelete()
        {
            try
            {
                worktext.Text = ResourceLookup.GetString(19109);
                UpsSupList.Groups[0].Header = ResourceLookup.GetString(9224) + UpsSupList.Items.Count + ResourceLookup.GetString(433);
                // Unlike FinishDownDelete, these Invoke calls have no inner catch. A failure here
                // jumps to the message box, and the progress bar and tabs are not reset.
                Invoke(new Action(() => CheckedSizeTotal(UpsSupList, IntConstants.Get(16320))));
                Invoke(new Action(() => AlignColumnHeaders(UpsSupList)));
                ProgressBar.Value = 0;
                ProgressBar.Visible = false;
                ProgressBar.Maximum = 100;
                info.Visible = true;
                tabLayout.Visible = true;
                btnWork.Visible = false;
                seperator.Visible = false;
                tabPage1.Text = ResourceLookup.GetString(7504) + MainList.Items.Count + ResourceLookup.GetString(433);
                tabPage2.Text = ResourceLookup.GetString(7529) + UpsDown.Items.Count + ResourceLookup.GetString(433);
                tabPage3.Text = ResourceLookup.GetString(18906) + UpsSupList.Items.Count + ResourceLookup.GetString(433);
                if (UpsSupList.Items.Count == 0)
                {
                    btnWork.Visible = true;
                    seperator.Visible = true;
                    worktext.Text = ResourceLookup.GetString(19150);
                    Invoke(new Action(() => SizeTotal(UpsSupList, IntConstants.Get(16324))));
                    Invoke(new Action(() => AutoResizeColumns(UpsSupList)));
                }
                // Runs even when rows remain in UpsSupList.
                DeleteDirectoryRecursive(DLocation.Text + ResourceLookup.GetString(6068));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Records the newly selected tab in selectedPage.
        /// </summary>
        private void OnTabChanged(object sender, TabControlEventArgs e)
        {
            selectedPage = tabLayout.SelectedTab;
        }
    }
}
