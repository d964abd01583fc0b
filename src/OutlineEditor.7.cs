/*
 * Handles events and holds small delegate targets for a form with four list views: MainList,
 * UpsDown, UpsSupList and UpsList. The check-change handlers rebuild a column header from values
 * read from their list, and the mouse-up handlers open one context menu per list. Column clicks
 * pass the list to SortListOnColumnClick. Most handlers catch every exception and pass its text,
 * with the form, to EmulatorConverter.SortSolution. Many parameterless methods below forward to a
 * single helper, which gives delegate targets such as the Action passed in OnFormLoad. The nested
 * classes at the end hold one or two fields, and some add one method that works on them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace WHDownloader
{
    public sealed partial class OutlineEditor : Form
    {
        /// <summary>
        /// Bound to psapi's EmptyWorkingSet under its own name. It takes a process handle and
        /// returns false when the call fails.
        /// </summary>
        [DllImport("psapi.dll", EntryPoint = "EmptyWorkingSet")]
        public static extern bool EmptyWorkingSet(IntPtr p0);
        /// <summary>
        /// Rewrites a column header of list MainList after each check change. The same steps appear
        /// below for lists UpsDown and UpsSupList, so keep the three in step or their headers will
        /// read differently.
        /// </summary>
        private void OnMainListItemChecked(object e, ItemCheckedEventArgs m)
        {
            // x is computed once from MainList and used in both header texts, so both branches
            // show the same figure.
            int x;
            // While busy is true every check change is ignored and the header keeps its previous
            // text. The UpsDown and UpsSupList handlers below have no such guard.
            if (!busy)
            {
                try
                {
                    x = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(MainList));
                    // One branch writes a short header built from x alone. The other builds a
                    // longer one that also includes the value compared here and a total from
                    // CheckedSizeTotal.
                    if (((DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(MainList)) == AssistantManager.SortSolution(17684)) ? 1 : 0) != AssistantManager.SortSolution(17688))
                    {
                        // Short form: ConfigFactory builds the header text from three pieces, a
                        // stored string, x and another stored string, and WindowConverter writes
                        // it to the header that PaneInvoker picks from MainList's columns.
                        WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(MainList), AssistantManager.SortSolution(17692)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), x, RegistryScope.SortSolution(4401)));
                    }
                    else
                    {
                        ColumnHeader header = PaneInvoker.SortSolution(DomainAttribute.SortSolution(MainList), AssistantManager.SortSolution(17696));
                        // Each assignment below fills one slot of parts, and PackageSerializer
                        // joins the slots in index order into one header string. Changing an index
                        // reorders the text, and the array size must cover the largest index or
                        // the assignment throws.
                        object[] parts = new object[AssistantManager.SortSolution(17700)];
                        parts[AssistantManager.SortSolution(17704)] = RegistryScope.SortSolution(8590);
                        parts[AssistantManager.SortSolution(17708)] = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(MainList));
                        parts[AssistantManager.SortSolution(17712)] = RegistryScope.SortSolution(8609);
                        parts[AssistantManager.SortSolution(17716)] = x;
                        parts[AssistantManager.SortSolution(17720)] = RegistryScope.SortSolution(8612);
                        // The last slot is the text that CheckedSizeTotal returns for MainList. An
                        // exception raised there skips the header write, so the header keeps its
                        // old text.
                        parts[AssistantManager.SortSolution(17724)] = CheckedSizeTotal((ListView) MainList, AssistantManager.SortSolution(17728));
                        WindowConverter.SortSolution(header, PackageSerializer.SortSolution(parts));
                    }
                }
                catch (Exception exp)
                {
                    // The handler reports the error and returns normally. The header is written in
                    // a single call at the end of each branch, so an earlier failure leaves the
                    // previous text in place.
                    var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
                }
            }
        }

        /// <summary>
        /// The screen point from WindowType.SortSolution is mapped to MainList by ActionProvider
        /// and then hit-tested. The work below runs only when the value derived from the hit item
        /// and subitem compares as the branch expects.
        /// </summary>
        private void OnMainListDoubleClick(object e, EventArgs m)
        {
            Point point = ActionProvider.SortSolution(MainList, WindowType.SortSolution());
            ListViewHitTestInfo listViewHitTestInfo = BitmapQueue.SortSolution(MainList, point);
            // num is built from both the hit item and the hit subitem, so the outcome depends on
            // where inside the row the double-click landed.
            int num = ContextStack.SortSolution(ActivityType.SortSolution(TreeNodeQueue.SortSolution(listViewHitTestInfo)), StreamToken.SortSolution(listViewHitTestInfo));
            if (((num == AssistantManager.SortSolution(17732)) ? 1 : 0) != AssistantManager.SortSolution(17736))
            {
                try
                {
                    // The enumerator walks a collection taken from MainList, so every item in it
                    // is processed, not only the one under the cursor.
                    IEnumerator enumerator = ToolbarManager.SortSolution(PathEventArgs.SortSolution(MainList));
                    try
                    {
                        while (SelectionType.SortSolution(enumerator))
                        {
                            ListViewItem listViewItem = (ListViewItem) SolutionList.SortSolution(enumerator);
                            // The test uses the same stored string that the split below uses as
                            // its separator. Only items whose subitem text passes the test are
                            // split.
                            if (((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(listViewItem), AssistantManager.SortSolution(17740)))), RegistryScope.SortSolution(8477))) ? 1 : 0) != AssistantManager.SortSolution(17744))
                            {
                                string[] separators = new string[AssistantManager.SortSolution(17752)];
                                separators[AssistantManager.SortSolution(17756)] = RegistryScope.SortSolution(8477);
                                // array.Last() takes the final piece. If the split returns no
                                // pieces, Last throws InvalidOperationException, and the outer
                                // catch then ends the whole loop.
                                var array = ActivityEventArgs.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(listViewItem), AssistantManager.SortSolution(17748))), separators, (StringSplitOptions) AssistantManager.SortSolution(17760));
                                // The last piece is combined with a stored string by
                                // TextFileEditor and passed to Toolbar.SortSolution, the same call
                                // BatchBuildProcess uses to get a Process.
                                var lm = Toolbar.SortSolution(TextFileEditor.SortSolution(RegistryScope.SortSolution(29053), array.Last()));
                            }
                        }
                    }
                    finally
                    {
                        // This mirrors what a foreach does. It runs in finally so the enumerator
                        // is released even when an item throws partway through the loop.
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            Image.SortSolution(disposable);
                        }
                    }
                }
                catch (Exception exp)
                {
                    var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
                }
            }
        }

        /// <summary>
        /// Shows menu downloadContextMenu over list MainList only when the expression is zero. When
        /// the button test passes, zero means the lookup at the click point found an item, so a
        /// click on empty space shows no menu. OnUpsDownMouseUp, OnUpsSupMouseUp and
        /// OnUpsListMouseUp use the same pattern for the other lists.
        /// </summary>
        private void OnMainListMouseUp(object e, MouseEventArgs m)
        {
            if ((byte) ((int) DirectorySerializer.SortSolution(m) != AssistantManager.SortSolution(17764) ? AssistantManager.SortSolution(17768) : ((OutlineType.SortSolution(MainList, ActivatorConverter.SortSolution(m), TreeNodeSet.SortSolution(m)) == null) ? 1 : 0)) == 0)
            {
                // The menu, the list and the point from the event are passed together, so the menu
                // is placed relative to MainList.
                DomainSettings.SortSolution(downloadContextMenu, MainList, ClientDictionary.SortSolution(m));
            }
        }

        /// <summary>
        /// Sorting is handed to SortListOnColumnClick with UpsDown and the event arguments. A
        /// failure is reported, and the list keeps whatever order it had reached.
        /// </summary>
        private void OnUpsDownColumnClick(object e, ColumnClickEventArgs m)
        {
            try
            {
                SortListOnColumnClick((ListView) UpsDown, m);
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Same header update as the MainList handler, for list UpsDown. It has no busy check, so it
        /// runs on every check change, including ones made in code.
        /// </summary>
        private void OnUpsDownItemChecked(object e, ItemCheckedEventArgs m)
        {
            try
            {
                int num = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown));
                if (((DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(UpsDown)) == AssistantManager.SortSolution(17772)) ? 1 : 0) != AssistantManager.SortSolution(17776))
                {
                    WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsDown), AssistantManager.SortSolution(17780)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), num, RegistryScope.SortSolution(4401)));
                }
                else
                {
                    ColumnHeader header = PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsDown), AssistantManager.SortSolution(17784));
                    object[] parts = new object[AssistantManager.SortSolution(17788)];
                    parts[AssistantManager.SortSolution(17792)] = RegistryScope.SortSolution(8590);
                    parts[AssistantManager.SortSolution(17796)] = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(UpsDown));
                    parts[AssistantManager.SortSolution(17800)] = RegistryScope.SortSolution(8609);
                    parts[AssistantManager.SortSolution(17804)] = num;
                    parts[AssistantManager.SortSolution(17808)] = RegistryScope.SortSolution(8612);
                    // The total comes from UpsDown here. A copy-paste slip to another list would
                    // show that list's total under UpsDown's header.
                    parts[AssistantManager.SortSolution(17812)] = CheckedSizeTotal((ListView) UpsDown, AssistantManager.SortSolution(17816));
                    WindowConverter.SortSolution(header, PackageSerializer.SortSolution(parts));
                }
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void OnUpsDownMouseUp(object e, MouseEventArgs m)
        {
            // Same test as OnMainListMouseUp. A matching button over an item of UpsDown opens
            // cancelContextMenu instead of the download menu.
            if ((byte) ((int) DirectorySerializer.SortSolution(m) != AssistantManager.SortSolution(17820) ? AssistantManager.SortSolution(17824) : ((OutlineType.SortSolution(UpsDown, ActivatorConverter.SortSolution(m), TreeNodeSet.SortSolution(m)) == null) ? 1 : 0)) == 0)
            {
                // The point comes from the mouse event, so the menu opens where the button was
                // released.
                DomainSettings.SortSolution(cancelContextMenu, UpsDown, ClientDictionary.SortSolution(m));
            }
        }

        private void OnUpsSupColumnClick(object e, ColumnClickEventArgs m)
        {
            try
            {
                // Uses the same sorting routine as UpsDown. Both lists therefore respond to header
                // clicks in the same way.
                SortListOnColumnClick((ListView) UpsSupList, m);
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Third copy of the header update, for list UpsSupList, also without the busy check.
        /// </summary>
        private void OnUpsSupItemChecked(object e, ItemCheckedEventArgs m)
        {
            try
            {
                int num = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList));
                if (((DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(UpsSupList)) == AssistantManager.SortSolution(17828)) ? 1 : 0) != AssistantManager.SortSolution(17832))
                {
                    WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(17836)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), num, RegistryScope.SortSolution(4401)));
                }
                else
                {
                    var controller = PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(17840));
                    object[] bucket = new object[AssistantManager.SortSolution(17844)];
                    bucket[AssistantManager.SortSolution(17848)] = RegistryScope.SortSolution(8590);
                    bucket[AssistantManager.SortSolution(17852)] = DockingPaneToken.SortSolution(ToolbarEditor.SortSolution(UpsSupList));
                    bucket[AssistantManager.SortSolution(17856)] = RegistryScope.SortSolution(8609);
                    bucket[AssistantManager.SortSolution(17860)] = num;
                    bucket[AssistantManager.SortSolution(17864)] = RegistryScope.SortSolution(8612);
                    // bucket plays the same role as parts in the other two handlers. Its slots
                    // must stay in the same order, or this header will read differently from
                    // theirs.
                    bucket[AssistantManager.SortSolution(17868)] = CheckedSizeTotal((ListView) UpsSupList, AssistantManager.SortSolution(17872));
                    WindowConverter.SortSolution(controller, PackageSerializer.SortSolution(bucket));
                }
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void OnUpsSupMouseUp(object e, MouseEventArgs m)
        {
            // UpsSupList opens selectContextMenu under the same button-and-item test.
            if ((byte) ((int) DirectorySerializer.SortSolution(m) != AssistantManager.SortSolution(17876) ? AssistantManager.SortSolution(17880) : ((OutlineType.SortSolution(UpsSupList, ActivatorConverter.SortSolution(m), TreeNodeSet.SortSolution(m)) == null) ? 1 : 0)) == 0)
            {
                DomainSettings.SortSolution(selectContextMenu, UpsSupList, ClientDictionary.SortSolution(m));
            }
        }

        private void OnUpsListMouseUp(object e, MouseEventArgs m)
        {
            // UpsList gets only this menu handler here: supersededContextMenu under the same
            // button-and-item test, with no check or column handler.
            if ((byte) ((int) DirectorySerializer.SortSolution(m) != AssistantManager.SortSolution(17884) ? AssistantManager.SortSolution(17888) : ((OutlineType.SortSolution(UpsList, ActivatorConverter.SortSolution(m), TreeNodeSet.SortSolution(m)) == null) ? 1 : 0)) == 0)
            {
                DomainSettings.SortSolution(supersededContextMenu, UpsList, ClientDictionary.SortSolution(m));
            }
        }

        /// <summary>
        /// Passes the form and DLocation to PathFactory. This is the same first step that
        /// HideControl and ConnectStream take before they go further.
        /// </summary>
        private void BatchBuildPath(object e, EventArgs m)
        {
            PathFactory.SortSolution(this, DLocation);
        }

        /// <summary>
        /// ComponentManager receives SplitEmulator as an Action. Any exception from either is
        /// shown to the user, as in the other handlers.
        /// </summary>
        private void OnFormLoad(object e, EventArgs m)
        {
            try
            {
                ComponentManager.SortSolution(this, (Action) SplitEmulator);
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Asks for a number and stores it both in field tmout and in one line of a settings file.
        /// </summary>
        private void RemoveBitmap(object e, EventArgs m)
        {
            try
            {
                // The text comes from MemoryLayout called with two stored strings, an empty string
                // and two numbers, and is then passed through ResourceInvoker.
                string text = ResourceInvoker.SortSolution(MemoryLayout.SortSolution(RegistryScope.SortSolution(29118), RegistryScope.SortSolution(29233), "", AssistantManager.SortSolution(17892), AssistantManager.SortSolution(17896)));
                // char.IsDigit also accepts non-ASCII decimal digits, so flag can be true for text
                // that a later numeric parse may reject.
                bool flag = ((IEnumerable<char>) text).All(char.IsDigit);
                // This return is silent: no message is shown, and tmout and the file stay as they
                // were.
                if ((NodeSerializer.SortSolution(text) ? 1 : 0) != AssistantManager.SortSolution(17900))
                {
                    return;
                }

                // Rejected input shows a message and returns before tmout or the file is touched.
                if (((VectorHelper.SortSolution(text, RegistryScope.SortSolution(3467)) | DomainQueue.SortSolution(text, "") | ((flag ? 1 : 0) == AssistantManager.SortSolution(17904))) ? 1 : 0) != AssistantManager.SortSolution(17908))
                {
                    EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(29256), RegistryScope.SortSolution(28096));
                    return;
                }

                // If this call parses the text, all-digit input can still fail on range. That
                // failure goes to the catch with tmout unchanged. tmout is set before the file is read,
                // so a failed read or write leaves tmout new and the file old.
                tmout = ToolbarOptions.SortSolution(text);
                // The same folder-and-name path is built again for the write below, so the read
                // and the write hit the same file.
                string val = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(23894));
                // array holds the file's lines. A single fixed index is replaced, so a file with
                // fewer lines makes the assignment throw, and then nothing is written.
                string[] array = DeviceTable.SortSolution(val);
                // The new line is a stored prefix joined with tmout by PluginLayout. Only that one
                // line changes, and the other lines are written back as read.
                array[AssistantManager.SortSolution(17912)] = PluginLayout.SortSolution(RegistryScope.SortSolution(24216), tmout);
                BitmapEventArgs.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(23894)), array);
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void BatchBuildProcess(object e, EventArgs m)
        {
            try
            {
                // Passes one stored string to Toolbar.SortSolution and receives a Process. Any
                // exception goes to the same message path as elsewhere.
                Process process = Toolbar.SortSolution(RegistryScope.SortSolution(29335));
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void ToggleOptionsMenu(object e, MouseEventArgs m)
        {
            try
            {
                // One button value opens colex at statusLabel at the event point. Every other
                // button passes colex to Directory.SortSolution instead.
                if ((((int) DirectorySerializer.SortSolution(m) == AssistantManager.SortSolution(17916)) ? 1 : 0) != AssistantManager.SortSolution(17920))
                {
                    DomainSettings.SortSolution(colex, statusLabel, ClientDictionary.SortSolution(m));
                }
                else
                {
                    Directory.SortSolution(colex);
                }
            }
            catch (Exception exp)
            {
                var result = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void HideControl(object e, EventArgs m)
        {
            try
            {
                // The steps run in a fixed order: PathFactory with DLocation, then
                // DisposeTrayIcons, then PackageFactory with a flag taken from a constant. Only
                // after that is the new Path object created and handed to DiskType.
                PathFactory.SortSolution(this, DLocation);
                DisposeTrayIcons();
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(17924) != 0);
                // Path here is a type that can be constructed, unlike the static System.IO.Path. A
                // name from the enclosing namespace takes precedence over the one brought in by
                // using System.IO.
                Path path = new Path();
                var result = DiskType.SortSolution(path);
            }
            catch (Exception exp)
            {
                var result2 = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        private void ConnectStream(object e, EventArgs m)
        {
            try
            {
                PathFactory.SortSolution(this, DLocation);
                DisposeTrayIcons();
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(17928) != 0);
                // ConnectStream repeats HideControl's sequence step for step. The only differences
                // are the constant given to PackageFactory and the new PluginSite object passed to
                // DiskType.
                PluginSite pluginSite = new PluginSite();
                var result = DiskType.SortSolution(pluginSite);
            }
            catch (Exception exp)
            {
                var result2 = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(exp), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// From here, parameterless methods share names with some event handlers above. When one is
        /// used as an Action or ThreadStart, C# selects this overload by the delegate's signature.
        /// </summary>
        private void ResolveBookmark()
        {
            DisableSelection();
        }

        private void BatchBuildPath()
        {
            DisableSelection();
        }

        private void UpdateSolution()
        {
            AllocatePackage();
        }

        /// <summary>
        /// This overload only calls ScrollMainListToTop. The prompt-and-save logic lives in
        /// RemoveBitmap(object, EventArgs).
        /// </summary>
        private void RemoveBitmap()
        {
            ScrollMainListToTop();
        }

        private void BatchBuildProcess()
        {
            // BatchBuildProcess, DisableConnection and AllocateProject all run UpdateColumnDisplay
            // on MainList. A change to one does not change the others.
            UpdateColumnDisplay((ListView) MainList);
        }

        private void HideControl()
        {
            AlignColumnHeaders((ListView) MainList);
        }

        private void ConnectStream()
        {
            ShowGroupCounts((ListView) MainList);
        }

        private void BuildDevice()
        {
            UpdateColumnDisplay((ListView) UpsDown);
        }

        private void FreeAction()
        {
            AlignColumnHeaders((ListView) UpsDown);
        }

        private void ListPackage()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void DisableConnection()
        {
            UpdateColumnDisplay((ListView) MainList);
        }

        private void RebuildAspect()
        {
            AlignColumnHeaders((ListView) MainList);
        }

        private void CloneAction()
        {
            ShowGroupCounts((ListView) MainList);
        }

        private void CheckResource()
        {
            UpdateColumnDisplay((ListView) UpsDown);
        }

        private void FreeSelection()
        {
            AlignColumnHeaders((ListView) UpsDown);
        }

        private void DeleteReference()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void DeployOutline()
        {
            // CheckedSizeTotal is run on UpsDown, and UnregisterPane does the same for UpsSupList.
            string text = CheckedSizeTotal((ListView) UpsDown, AssistantManager.SortSolution(17936));
        }

        private void ReplaceServer()
        {
            AlignColumnHeaders((ListView) UpsDown);
        }

        private void SelectControl()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void UncheckProject()
        {
            // SizeTotal is called here, not CheckedSizeTotal. BatchBuildReference repeats this
            // call on UpsDown, and UncheckReference on UpsSupList.
            string text = SizeTotal((ListView) UpsDown, AssistantManager.SortSolution(17940));
        }

        private void ToggleDialog()
        {
            AutoResizeColumns((ListView) UpsDown);
        }

        private void BatchBuildReference()
        {
            string text = SizeTotal((ListView) UpsDown, AssistantManager.SortSolution(17944));
        }

        private void InsertDomain()
        {
            AutoResizeColumns((ListView) UpsDown);
        }

        private void UnregisterPane()
        {
            string text = CheckedSizeTotal((ListView) UpsSupList, AssistantManager.SortSolution(17948));
        }

        private void ViewMemory()
        {
            AlignColumnHeaders((ListView) UpsSupList);
        }

        private void UncheckReference()
        {
            string text = SizeTotal((ListView) UpsSupList, AssistantManager.SortSolution(17952));
        }

        private void JoinBookmark()
        {
            AutoResizeColumns((ListView) UpsSupList);
        }

        private void ReplaceTextFile()
        {
            AlignColumnHeaders((ListView) MainList);
        }

        private void NavigateSolution()
        {
            AlignColumnHeaders((ListView) UpsDown);
        }

        private void FormatStub()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void SaveAddin()
        {
            AlignColumnHeaders((ListView) UpsSupList);
        }

        private void ShowForm()
        {
            FitListColumns((ListView) UpsSupList);
        }

        private void AllocateProject()
        {
            UpdateColumnDisplay((ListView) MainList);
        }

        private void HideConnection()
        {
            UpdateColumnDisplay((ListView) UpsDown);
        }

        private void DisconnectStore()
        {
            UpdateColumnDisplay((ListView) UpsSupList);
        }

        private void RemoveServer()
        {
            AutoResizeColumns((ListView) MainList);
        }

        private void QuoteDirectory()
        {
            ToggleReference();
        }

        private void CloseAspect()
        {
            AllocatePackage();
        }

        /// <summary>
        /// e is never read. The method starts the ThreadStart overload of SortSolution with
        /// CheckPlugin, so it fits any callback that passes a single object.
        /// </summary>
        private void SortSolution(object e)
        {
            SortSolution(new ThreadStart(CheckPlugin));
        }

        private void DeletePlugin()
        {
            LoadNotifyIcon();
        }

        private void EditMethod()
        {
            AutoResizeColumns((ListView) MainList);
        }

        private void IncreaseCommand()
        {
            LoadNotifyIconList();
        }

        private void RemoveNetwork()
        {
            LoadNotifyIconUp();
        }

        private void ClearMethod()
        {
            RefreshListChooser();
        }

        private void ViewBookmark()
        {
            CheckForUpdates();
        }

        private void InsertDockingPane()
        {
            // UpsList goes through UpdateColumn rather than UpdateColumnDisplay, which the other
            // lists use.
            UpdateColumn((ListView) UpsList);
        }

        private void ResolveContext()
        {
            AlignColumnHeaders((ListView) UpsList);
        }

        private void ConnectLine()
        {
            UpdateColumnDisplay((ListView) UpsDown);
        }

        private void CleanNetwork()
        {
            AutoResizeColumns((ListView) UpsDown);
        }

        private void RegisterQueue()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void DisablePartition()
        {
            UpdateColumnDisplay((ListView) UpsSupList);
        }

        private void CloneResource()
        {
            AutoResizeColumns((ListView) UpsSupList);
        }

        private void ToggleAction()
        {
            FitListColumns((ListView) UpsSupList);
        }

        private void SplitActivity()
        {
            UpdateColumnDisplay((ListView) UpsDown);
        }

        private void ExitTreeNode()
        {
            AutoResizeColumns((ListView) UpsDown);
        }

        private void RegisterCommand()
        {
            FitListColumns((ListView) UpsDown);
        }

        private void FormatMemory()
        {
            UpdateColumnDisplay((ListView) UpsSupList);
        }

        private void SaveFunction()
        {
            AutoResizeColumns((ListView) UpsSupList);
        }

        private void EditTreeNode()
        {
            FitListColumns((ListView) UpsSupList);
        }

        /// <summary>
        /// Static and takes no state from the form. It returns whatever long
        /// GroupConverter.SortSolution gives for the FileInfo.
        /// </summary>
        private static long FileLength(FileInfo e)
        {
            return GroupConverter.SortSolution(e);
        }

        /// <summary>
        /// This is the Action that OnFormLoad passes to ComponentManager. When it runs, it calls
        /// ShowNewerLists.
        /// </summary>
        private void SplitEmulator()
        {
            ShowNewerLists();
        }

        /// <summary>
        /// Holds two strings behind the properties wh and lnk. Both start null until they are set.
        /// </summary>
        public sealed class ReferenceConverter
        {
            private string currentUri;
            private string uriPosition;

            public ReferenceConverter()
            {
            }

            public string wh
            {
                get { return currentUri; }
                set { currentUri = value; }
            }

            public string lnk
            {
                get { return uriPosition; }
                set { uriPosition = value; }
            }
        }

        /// <summary>
        /// Holds one string behind the property ssitem, which is null until set.
        /// </summary>
        public sealed class StubInvoker
        {
            private string currentUri;

            public StubInvoker()
            {
            }

            public string ssitem
            {
                get { return currentUri; }
                set { currentUri = value; }
            }
        }

        private sealed class ToolboxStream
        {
            public string currentUri;

            public ToolboxStream()
            {
            }

            /// <summary>
            /// Applies the same WindowTree-then-ResourceInvoker steps to e and to currentUri before
            /// VectorHelper compares them. currentUri must be set first.
            /// </summary>
            public bool SortSolution(string e)
            {
                return VectorHelper.SortSolution(ResourceInvoker.SortSolution(WindowTree.SortSolution(e)), ResourceInvoker.SortSolution(WindowTree.SortSolution(currentUri)));
            }
        }

        private sealed class NodeSettings
        {
            public string currentUri;
            public OutlineEditor editor;

            public NodeSettings()
            {
            }

            /// <summary>
            /// editor must be set before the call, or it throws NullReferenceException. currentUri
            /// is passed to oj as it stands at call time, so it can be changed between calls.
            /// </summary>
            public void SortSolution()
            {
                editor.oj(currentUri);
            }
        }

        private sealed class DomainLoader
        {
            public ListViewItem currentUri;

            public DomainLoader()
            {
            }

            /// <summary>
            /// Hands the stored item to WindowAttribute.SortSolution. The parameterless void
            /// signature fits Action or ThreadStart, so the item can be handled later, possibly on
            /// another thread.
            /// </summary>
            public void SortSolution()
            {
                WindowAttribute.SortSolution(currentUri);
            }
        }

        private sealed class PartitionFactory
        {
            public ListViewItem currentUri;

            public PartitionFactory()
            {
            }

            /// <summary>
            /// Same body as DomainLoader, and currentUri must be set before the call in the same
            /// way.
            /// </summary>
            public void SortSolution()
            {
                WindowAttribute.SortSolution(currentUri);
            }
        }

        private sealed class DomainFactory
        {
            public List<char> currentUri;

            public DomainFactory()
            {
            }

            /// <summary>
            /// Returns true only when ViewType's result for the stored list and the character
            /// equals the stored constant. The char-to-bool shape fits predicates such as
            /// Func&lt;char, bool&gt;.
            /// </summary>
            public bool SortSolution(char e)
            {
                return (ViewType.SortSolution(currentUri, e) ? 1 : 0) == AssistantManager.SortSolution(24120);
            }
        }
    }
}
