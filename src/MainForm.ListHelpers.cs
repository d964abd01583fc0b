/*
 * Helpers behind the list tabs of the main form. UPs looks for a folder under the application
 * directory, counts the matching files in it and its subfolders, and writes that count into a
 * tab's caption, a tooltip and a column header; it also enables the load control only when the
 * folder holds something. The other methods work on whichever ListView they are given: they tick
 * items that contain a filter, invert the ticks in the selected item's group, write item counts
 * into the first column header, and size the columns.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ListViewGroupCollapse;
using Singletons;

#endregion

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        public void UPs()
        {
            try
            {
                // Both the folder name and the file pattern come from ResourceLookup. The folder
                // must exist and be non-empty before files are counted. A folder that holds only
                // empty subfolders still counts as non-empty, so the caption can then show a count
                // of zero.
                if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12384)) &&
                    IsDirectoryEmpty(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12384)) == false)
                {
                    // SearchOption.AllDirectories counts files in nested folders too. For example,
                    // three files at the top and two in a subfolder give 5.
                    int count =
                        Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12384),
                            ResourceLookup.GetString(12407), SearchOption.AllDirectories).Length;
                    tabPage4.Text = ResourceLookup.GetString(15085) + count + ResourceLookup.GetString(15114);
                    tabPage4.ToolTipText = ResourceLookup.GetString(15119) + count;
                    listColumnDate.Text = ResourceLookup.GetString(15085) + count + ResourceLookup.GetString(433);
                    // Loading is enabled only on this path. A missing or empty folder disables it
                    // below.
                    loadLists.Enabled = true;
                }
                else
                {
                    tabPage4.Text = ResourceLookup.GetString(15148);
                    tabPage4.ToolTipText = ResourceLookup.GetString(15181);
                    listColumnDate.Text = ResourceLookup.GetString(15148);
                    loadLists.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // A failure, such as a denied folder, shows the same header text as the empty case
                // and reports the exception message.
                listColumnDate.Text = ResourceLookup.GetString(15148);
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        public bool IsDirectoryEmpty(string path)
        {
            // Any() stops at the first entry, so a large folder is never fully listed. Subfolders
            // count as entries as well as files.
            return Directory.EnumerateFileSystemEntries(path).Any() == false;
        }

        private string GetLastSegment(String value)
        {
            // RemoveEmptyEntries drops the empty pieces that leading, trailing or doubled
            // separators would leave, so the last non-empty piece is returned. If the value is
            // empty or holds only separators, Last() throws.
            return value.Split(new string[1] { ResourceLookup.GetString(15404) }, StringSplitOptions.RemoveEmptyEntries).Last();
        }

        private void FilterListItems(ListView listView,
            String filter)
        {
            try
            {
                // An empty filter is contained in every text, so every item gets ticked. For
                // example, the filter "ab" matches "xAby".
                foreach (ListViewItem item in listView.Items)
                {
                    // An item matches when the filter occurs in its text, whatever the case of
                    // either. Matches are ticked and greyed. Items that do not match keep their
                    // check state and colour.
                    if ((item.Text.ToLower().StartsWith(filter.ToLower())) ||
                        (item.Text.ToLower().Contains(filter.ToLower())) ||
                        (item.Text.ToUpper().StartsWith(filter.ToUpper())) ||
                        (item.Text.ToUpper().Contains(filter.ToUpper())))
                    {
                        // EnsureVisible scrolls the list to each match, so after the loop the view
                        // rests on the last match.
                        item.EnsureVisible();
                        item.Checked = true;
                        item.ForeColor = Color.Gray;
                        item.EnsureVisible();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void InvertGroupChecks(ListView listView)
        {
            try
            {
                // Only the group of the first selected item is inverted. With nothing selected, or
                // an ungrouped item, this throws, and the catch shows a fixed message instead.
                foreach (ListViewItem item in listView.SelectedItems[0].Group.Items)
                {
                    if (item.Checked)
                    {
                        listView.BeginUpdate();
                        item.Checked = false;
                        listView.EndUpdate();
                    }
                    else
                    {
                        listView.BeginUpdate();
                        item.Checked = true;
                        listView.EndUpdate();
                    }
                }
            }
            catch
            {
                MessageBox.Show(this, ResourceLookup.GetString(15407), ResourceLookup.GetString(15470));
            }
        }

        /// <summary>
        /// The header reads prefix + count + suffix. UpsList uses a different prefix from the other
        /// three lists, and any other ListView is left unchanged. A list with no columns throws at
        /// Columns[0], and the empty catch swallows it silently.
        /// </summary>
        public void UpdateColumn(ListView col)
        {
            try
            {
                if (col == UpsList)
                    col.Columns[0].Text = ResourceLookup.GetString(15085) + col.Items.Count + ResourceLookup.GetString(433);
                else if (col == MainList)
                    col.Columns[0].Text = ResourceLookup.GetString(9224) + col.Items.Count + ResourceLookup.GetString(433);
                else if (col == UpsDown)
                    col.Columns[0].Text = ResourceLookup.GetString(9224) + col.Items.Count + ResourceLookup.GetString(433);
                else if (col == UpsSupList)
                    col.Columns[0].Text = ResourceLookup.GetString(9224) + col.Items.Count + ResourceLookup.GetString(433);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same header text as UpdateColumn, for the same four lists.
        /// </summary>
        private void UpdateColumnDisplay(ListView listView)
        {
            try
            {
                if (listView == UpsList)
                {
                    listView.Columns[0].Text = ResourceLookup.GetString(15085) +
                                               listView.Items.Count + ResourceLookup.GetString(433);
                }
                else if (listView == MainList)
                {
                    listView.Columns[0].Text = ResourceLookup.GetString(9224) +
                                               listView.Items.Count + ResourceLookup.GetString(433);
                }
                else if (listView == UpsDown)
                {
                    listView.Columns[0].Text = ResourceLookup.GetString(9224) +
                                               listView.Items.Count + ResourceLookup.GetString(433);
                }
                else if (listView == UpsSupList)
                {
                    listView.Columns[0].Text = ResourceLookup.GetString(9224) +
                                               listView.Items.Count + ResourceLookup.GetString(433);
                }
            }
            catch
            {
            }
        }

        private void AlignColumnHeaders(ListView listView)
        {
            try
            {
                foreach (ColumnHeader col in listView.Columns)
                {
                    // In WinForms, a width of -2 sizes a column to fit its content and its header
                    // text, and the last column fills the remaining space.
                    col.Width = -2;
                }
            }
            catch
            {
            }
        }

        // auto resize columns
        private void AutoResizeColumns(ListView listView)
        {
            try
            {
                foreach (ColumnHeader col in listView.Columns)
                {
                    // Each call resizes every column to its widest cell, ignoring the header text,
                    // unlike the -2 width above.
                    listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch
            {
            }
        }
    }
}
