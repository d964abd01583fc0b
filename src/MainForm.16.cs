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
        private void OnMainListColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                SortListOnColumnClick(this.MainList, e);
            }
            catch (Exception ex)
            {
                // Exceptions must not leave a WinForms event handler, so a failed sort is reported
                // in an error box instead.
                DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
            }
        }

        private void OnMainListItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The header is recounted only when the busy flag matches this constant. The UpsDown
            // and UpsSup handlers have no such gate and recount on every check change.
            if ((this.busy ? 1 : 0) == IntConstants.GetInt(13996))
            {
                try
                {
                    int count = ComboBoxCountComparer.Invoke(ComboBoxItemCounter.Invoke(this.MainList));
                    // Which header text is used depends on the value read from the list. When it
                    // equals the constant, the short form holds only the checked count. Otherwise
                    // it also includes that value and the MessageHelper result.
                    if (SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.MainList)) == IntConstants.GetInt(14000))
                    {
                        InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.MainList), IntConstants.GetInt(14004)), StringFormatter.Call(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433)));
                    }
                    else
                    {
                        ColumnHeader header = InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.MainList), IntConstants.GetInt(14008));
                        // The array size and each slot index come from separate constants. If they
                        // fall out of step, an IndexOutOfRangeException is raised, caught below
                        // and shown. The slot numbers also fix the order of the pieces passed to
                        // ObjectArrayFactory.
                        object[] parts = new object[IntConstants.GetInt(14012)];
                        parts[IntConstants.GetInt(14016)] = ResourceLookup.GetString(9224);
                        parts[IntConstants.GetInt(14020)] = SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.MainList));
                        parts[IntConstants.GetInt(14024)] = ResourceLookup.GetString(6282);
                        parts[IntConstants.GetInt(14028)] = count;
                        parts[IntConstants.GetInt(14032)] = ResourceLookup.GetString(15114);
                        parts[IntConstants.GetInt(14036)] = MessageHelper.Call(this, this.MainList, IntConstants.GetInt(14040));
                        InstanceHolder042.Invoke(header, ObjectArrayFactory.Call(parts));
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
                }
            }
        }

        private void OnMainListDoubleClick(object sender, EventArgs e)
        {
            Point point = InstanceHolder101.Invoke(this.MainList, CursorPositionReader.Call());
            ListViewHitTestInfo listViewHitTestInfo = SingletonHolder172.Invoke(this.MainList, point);
            // Only a double-click on the sub-item whose index equals this constant opens a page.
            // Anywhere else, including empty space, does nothing.
            int num = SubItemIndexFinder.Invoke(InstanceHolder133.Invoke(HitItemReader.Invoke(listViewHitTestInfo)), HitSubItemReader.Invoke(listViewHitTestInfo));
            if (num == IntConstants.GetInt(14044))
            {
                try
                {
                    IEnumerator enumerator = SingletonHolder54.Invoke(ListItemsReader.Invoke(this.MainList));
                    try
                    {
                        // This loops over every item in the list, not just the one clicked. Each
                        // item whose matched sub-item passes NameMatcher starts its own process.
                        while (InstanceHolder037.Invoke(enumerator))
                        {
                            ListViewItem listViewItem = (ListViewItem)EnumeratorCurrentReader.Invoke(enumerator);
                            if (NameMatcher.Invoke(SingletonHolder04.Invoke(SubItemTextReader.Invoke(InstanceHolder045.Invoke(InstanceHolder133.Invoke(listViewItem), IntConstants.GetInt(14048)))), ResourceLookup.GetString(12358)))
                            {
                                string text = SubItemTextReader.Invoke(InstanceHolder045.Invoke(InstanceHolder133.Invoke(listViewItem), IntConstants.GetInt(14052)));
                                string[] separator = new string[IntConstants.GetInt(14056)];
                                separator[IntConstants.GetInt(14060)] = ResourceLookup.GetString(12358);
                                // The page key is the text after the last separator.
                                // Enumerable.Last throws InvalidOperationException if the split
                                // yields no parts, and the outer catch turns that into an error
                                // box.
                                string lastPart = Enumerable.Last<string>(StringSplitter.Invoke(text, separator, (StringSplitOptions)IntConstants.GetInt(14064)));
                                Process process = ProcessStarter.Call(InstanceHolder129.Call(ResourceLookup.GetString(25286), lastPart));
                            }
                        }
                    }
                    finally
                    {
                        // This finally mirrors what foreach does. The enumerator is disposed even
                        // when starting a process throws.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            WebClientDisposer.Invoke(disposable);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
                }
            }
        }

        private void OnMainListMouseUp(object sender, MouseEventArgs e)
        {
            // For the one button matched here, the menu opens only when the release is over an
            // item. For any other button, the result is fixed by the constant and does not depend
            // on the position.
            if ((int)MouseArgsReader.Invoke(e) != IntConstants.GetInt(14068) ? IntConstants.GetInt(14072) != 0 : ItemAtPointFinder.Invoke(this.MainList, MouseXReader.Invoke(e), MouseYReader.Invoke(e)) != null)
            {
                ContextMenuShower.Invoke(this.downloadContextMenu, this.MainList, InstanceHolder138.Invoke(e));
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
                DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// This recounts the UpsDown column header in the same way as the main list, but it is not
        /// gated on the busy flag.
        /// </summary>
        private void OnUpsDownItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                int count = ComboBoxCountComparer.Invoke(ComboBoxItemCounter.Invoke(this.UpsDown));
                if (SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.UpsDown)) == IntConstants.GetInt(14076))
                {
                    InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.UpsDown), IntConstants.GetInt(14080)), StringFormatter.Call(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433)));
                }
                else
                {
                    ColumnHeader header = InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.UpsDown), IntConstants.GetInt(14084));
                    object[] parts = new object[IntConstants.GetInt(14088)];
                    parts[IntConstants.GetInt(14092)] = ResourceLookup.GetString(9224);
                    parts[IntConstants.GetInt(14096)] = SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.UpsDown));
                    parts[IntConstants.GetInt(14100)] = ResourceLookup.GetString(6282);
                    parts[IntConstants.GetInt(14104)] = count;
                    parts[IntConstants.GetInt(14108)] = ResourceLookup.GetString(15114);
                    parts[IntConstants.GetInt(14112)] = MessageHelper.Call(this, this.UpsDown, IntConstants.GetInt(14116));
                    InstanceHolder042.Invoke(header, ObjectArrayFactory.Call(parts));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
            }
        }

        private void OnUpsDownMouseUp(object sender, MouseEventArgs e)
        {
            // The button and item test matches the main list handler, but this list opens the
            // cancel menu.
            if ((int)MouseArgsReader.Invoke(e) != IntConstants.GetInt(14120) ? IntConstants.GetInt(14124) != 0 : ItemAtPointFinder.Invoke(this.UpsDown, MouseXReader.Invoke(e), MouseYReader.Invoke(e)) != null)
            {
                ContextMenuShower.Invoke(this.cancelContextMenu, this.UpsDown, InstanceHolder138.Invoke(e));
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
                DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// The UpsSup header uses the same two text forms as the main list. Its constants are
        /// separate, so each list's column and slots can be changed independently.
        /// </summary>
        private void OnUpsSupItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                int count = ComboBoxCountComparer.Invoke(ComboBoxItemCounter.Invoke(this.UpsSupList));
                if (SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.UpsSupList)) == IntConstants.GetInt(14128))
                {
                    InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.UpsSupList), IntConstants.GetInt(14132)), StringFormatter.Call(ResourceLookup.GetString(9224), count, ResourceLookup.GetString(433)));
                }
                else
                {
                    ColumnHeader header = InstanceHolder066.Invoke(ColumnsAccessor.Invoke(this.UpsSupList), IntConstants.GetInt(14136));
                    object[] parts = new object[IntConstants.GetInt(14140)];
                    parts[IntConstants.GetInt(14144)] = ResourceLookup.GetString(9224);
                    parts[IntConstants.GetInt(14148)] = SingletonHolder50.Invoke(SingletonHolder402.Invoke(this.UpsSupList));
                    parts[IntConstants.GetInt(14152)] = ResourceLookup.GetString(6282);
                    parts[IntConstants.GetInt(14156)] = count;
                    parts[IntConstants.GetInt(14160)] = ResourceLookup.GetString(15114);
                    parts[IntConstants.GetInt(14164)] = MessageHelper.Call(this, this.UpsSupList, IntConstants.GetInt(14168));
                    InstanceHolder042.Invoke(header, ObjectArrayFactory.Call(parts));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
            }
        }

        private void OnUpsSupMouseUp(object sender, MouseEventArgs e)
        {
            // The same test as the other lists, using the select menu.
            if ((int)MouseArgsReader.Invoke(e) != IntConstants.GetInt(14172) ? IntConstants.GetInt(14176) != 0 : ItemAtPointFinder.Invoke(this.UpsSupList, MouseXReader.Invoke(e), MouseYReader.Invoke(e)) != null)
            {
                ContextMenuShower.Invoke(this.selectContextMenu, this.UpsSupList, InstanceHolder138.Invoke(e));
            }
        }

        private void OnUpsListMouseUp(object sender, MouseEventArgs e)
        {
            // The same test, using the superseded menu. This list has no column-click or check
            // handler in this class.
            if ((int)MouseArgsReader.Invoke(e) != IntConstants.GetInt(14180) ? IntConstants.GetInt(14184) != 0 : ItemAtPointFinder.Invoke(this.UpsList, MouseXReader.Invoke(e), MouseYReader.Invoke(e)) != null)
            {
                ContextMenuShower.Invoke(this.supersededContextMenu, this.UpsList, InstanceHolder138.Invoke(e));
            }
        }

        private void OnDLocationClick(object sender, EventArgs e)
        {
            // The picker receives the DLocation control itself, so the chosen folder is shown
            // there.
            LocationPicker.Call(this, this.DLocation);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Any failure in the startup message is dropped, so the form always finishes
                // loading.
                object result = ControlInvoker.Call(this, new Action(this.ShowStartupMessage));
            }
            catch
            {
            }
        }
    }
}
