/*
 * Event handlers for the form's list views (MainList, UpsDown, UpsSupList and UpsList) and two
 * small form-level handlers. Column clicks on three of the lists pass the list to the shared
 * SortListOnColumnClick. Check changes rebuild a column header from the checked count, the item
 * count and a CheckedSizeTotal result. Mouse-ups may open a context menu for each list, and a
 * double-click on MainList can start processes. Several handlers catch exceptions and show the
 * message in a box captioned by resource 1215, so one failing event does not stop the form.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Text;
using ListViewGroupCollapse;
using Singletons;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The same sort routine is shared with UpsDown and UpsSupList, so any change to its rules
        /// affects all three lists.
        /// </summary>
        private void OnMainListColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                SortListOnColumnClick(this.MainList, e);
            }
            catch (Exception ex)
            {
                // Only the exception text reaches the user, and the list stays in whatever order
                // the sort left it.
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void OnMainListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The bool is turned into 0 or 1 so it can be compared with a constant. Unlike the
            // UpsDown and UpsSupList handlers, this one does nothing at all when the test fails,
            // so the header is left as it was.
            if ((this.busy ? 1 : 0) == IntConstants.GetInt(13996))
            {
                try
                {
                    // This is the total number of rows, checked or not, and it is used in both
                    // header forms.
                    int count = MainList.Items.Count;
                    // Which header text is used depends on the value read from the list. When it
                    // equals the constant, the short form holds only the checked count. Otherwise
                    // it also includes that value and the checked size total.
                    if (MainList.CheckedItems.Count == IntConstants.GetInt(14000))
                    {
                        MainList.Columns[IntConstants.GetInt(14004)].Text = string.Concat(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433));
                    }
                    else
                    {
                        ColumnHeader header = MainList.Columns[IntConstants.GetInt(14008)];
                        // The array size and each slot index come from separate constants. If they
                        // fall out of step, an IndexOutOfRangeException is raised, caught below
                        // and shown. The slot numbers also fix the order of the pieces passed to
                        // string.Concat.
                        object[] parts = new object[IntConstants.GetInt(14012)];
                        parts[IntConstants.GetInt(14016)] = ResourceLookup.GetString(9224);
                        parts[IntConstants.GetInt(14020)] = MainList.CheckedItems.Count;
                        parts[IntConstants.GetInt(14024)] = ResourceLookup.GetString(6282);
                        parts[IntConstants.GetInt(14028)] = count;
                        parts[IntConstants.GetInt(14032)] = ResourceLookup.GetString(15114);
                        // The second argument is a constant passed straight through to
                        // CheckedSizeTotal. string.Concat calls ToString on each slot in index
                        // order, so for slots "A", 3, "B", 10, "C", X the header reads "A3B10CX".
                        parts[IntConstants.GetInt(14036)] = CheckedSizeTotal(this.MainList, IntConstants.GetInt(14040));
                        header.Text = string.Concat(parts);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
                }
            }
        }

        private void OnMainListDoubleClick(object sender, EventArgs e)
        {
            // The cursor is read again here instead of taken from event arguments, and its screen
            // position is converted into the list's client coordinates for the hit test.
            Point point = MainList.PointToClient(Cursor.Position);
            ListViewHitTestInfo listViewHitTestInfo = MainList.HitTest(point);
            // IndexOf gives the position of the clicked sub-item within its row. The comparison
            // below means only a double-click on that one column does anything, and clicks on
            // other columns are ignored.
            int num = listViewHitTestInfo.Item.SubItems.IndexOf(listViewHitTestInfo.SubItem);
            if (num == IntConstants.GetInt(14044))
            {
                try
                {
                    // The enumerator is walked by hand, and the finally block disposes it, which
                    // is what a foreach over the collection would do.
                    IEnumerator enumerator = MainList.Items.GetEnumerator();
                    try
                    {
                        // This loops over every item in the list, not just the one clicked. Each
                        // item whose matched sub-item holds the text starts its own process.
                        while (enumerator.MoveNext())
                        {
                            ListViewItem listViewItem = (ListViewItem)enumerator.Current;
                            // The match is tested against lower-cased text, so a differently cased
                            // occurrence in the cell still counts as a match.
                            if (listViewItem.SubItems[IntConstants.GetInt(14048)].Text.ToLower().Contains(ResourceLookup.GetString(12358)))
                            {
                                string text = listViewItem.SubItems[IntConstants.GetInt(14052)].Text;
                                string[] separator = new string[IntConstants.GetInt(14056)];
                                separator[IntConstants.GetInt(14060)] = ResourceLookup.GetString(12358);
                                // Last keeps only the piece after the final separator. For "aXbXc"
                                // split on "X" the parts are a, b and c, and "c" is used. If the
                                // split gives no parts, Last throws, and the catch below reports
                                // it.
                                string lastPart = Enumerable.Last<string>(text.Split(separator, (StringSplitOptions)IntConstants.GetInt(14064)));
                                // If Process.Start throws for one row, the loop stops and rows
                                // after it are not processed, though processes already started
                                // keep running.
                                Process.Start(string.Concat(ResourceLookup.GetString(25286), lastPart));
                            }
                        }
                    }
                    finally
                    {
                        // The enumerator might not implement IDisposable, so the cast is checked
                        // before Dispose is called.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
                }
            }
        }

        private void OnMainListMouseUp(object sender, MouseEventArgs e)
        {
            // If the button differs from the constant, the result depends only on whether a second
            // constant is nonzero. If it matches, the menu opens only when an item lies under the
            // pointer, so a release over empty space shows nothing.
            if ((int)e.Button != IntConstants.GetInt(14068) ? IntConstants.GetInt(14072) != 0 : MainList.GetItemAt(e.X, e.Y) != null)
            {
                // e.Location is already relative to the list, which is the control passed as the
                // menu's owner.
                downloadContextMenu.Show(this.MainList, e.Location);
            }
        }

        private void OnUpsDownColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                SortListOnColumnClick(this.UpsDown, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// There is no busy check here, so the header is rebuilt on every ItemChecked event,
        /// including those raised when code changes check state.
        /// </summary>
        private void OnUpsDownItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                int count = UpsDown.Items.Count;
                // This uses the same two header forms and the same resource pieces as the MainList
                // handler, but with its own index constants.
                if (UpsDown.CheckedItems.Count == IntConstants.GetInt(14076))
                {
                    UpsDown.Columns[IntConstants.GetInt(14080)].Text = string.Concat(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433));
                }
                else
                {
                    ColumnHeader header = UpsDown.Columns[IntConstants.GetInt(14084)];
                    object[] parts = new object[IntConstants.GetInt(14088)];
                    parts[IntConstants.GetInt(14092)] = ResourceLookup.GetString(9224);
                    parts[IntConstants.GetInt(14096)] = UpsDown.CheckedItems.Count;
                    parts[IntConstants.GetInt(14100)] = ResourceLookup.GetString(6282);
                    parts[IntConstants.GetInt(14104)] = count;
                    parts[IntConstants.GetInt(14108)] = ResourceLookup.GetString(15114);
                    parts[IntConstants.GetInt(14112)] = CheckedSizeTotal(this.UpsDown, IntConstants.GetInt(14116));
                    header.Text = string.Concat(parts);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void OnUpsDownMouseUp(object sender, MouseEventArgs e)
        {
            if ((int)e.Button != IntConstants.GetInt(14120) ? IntConstants.GetInt(14124) != 0 : UpsDown.GetItemAt(e.X, e.Y) != null)
            {
                // The same release test as MainList is used, but this list opens
                // cancelContextMenu.
                cancelContextMenu.Show(this.UpsDown, e.Location);
            }
        }

        private void OnUpsSupColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                SortListOnColumnClick(this.UpsSupList, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// This mirrors the UpsDown handler for UpsSupList, with its own constants for the column,
        /// the slot order and the size argument.
        /// </summary>
        private void OnUpsSupItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                int count = UpsSupList.Items.Count;
                if (UpsSupList.CheckedItems.Count == IntConstants.GetInt(14128))
                {
                    UpsSupList.Columns[IntConstants.GetInt(14132)].Text = string.Concat(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433));
                }
                else
                {
                    ColumnHeader header = UpsSupList.Columns[IntConstants.GetInt(14136)];
                    object[] parts = new object[IntConstants.GetInt(14140)];
                    parts[IntConstants.GetInt(14144)] = ResourceLookup.GetString(9224);
                    parts[IntConstants.GetInt(14148)] = UpsSupList.CheckedItems.Count;
                    parts[IntConstants.GetInt(14152)] = ResourceLookup.GetString(6282);
                    parts[IntConstants.GetInt(14156)] = count;
                    parts[IntConstants.GetInt(14160)] = ResourceLookup.GetString(15114);
                    parts[IntConstants.GetInt(14164)] = CheckedSizeTotal(this.UpsSupList, IntConstants.GetInt(14168));
                    header.Text = string.Concat(parts);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        private void OnUpsSupMouseUp(object sender, MouseEventArgs e)
        {
            // The rule for when the menu opens is the same as in the other mouse-up handlers, and
            // the menu opened is selectContextMenu.
            if ((int)e.Button != IntConstants.GetInt(14172) ? IntConstants.GetInt(14176) != 0 : UpsSupList.GetItemAt(e.X, e.Y) != null)
            {
                selectContextMenu.Show(this.UpsSupList, e.Location);
            }
        }

        private void OnUpsListMouseUp(object sender, MouseEventArgs e)
        {
            // UpsList has only this mouse-up handler here, and it opens supersededContextMenu.
            if ((int)e.Button != IntConstants.GetInt(14180) ? IntConstants.GetInt(14184) != 0 : UpsList.GetItemAt(e.X, e.Y) != null)
            {
                supersededContextMenu.Show(this.UpsList, e.Location);
            }
        }

        private void OnLoadListsTextChanged(object sender, EventArgs e)
        {
            // Any text change moves keyboard focus to DLocation.
            ActiveControl = DLocation;
        }

        private void OnShowNewerLists(object sender, EventArgs e)
        {
            try
            {
                // Invoke runs ShowNewerLists on the thread that owns the form and blocks the
                // caller until it returns. Any exception, including one from Invoke when the
                // form's handle is missing, is discarded without a message.
                Invoke(new Action(ShowNewerLists));
            }
            catch
            {
            }
        }
    }
}
