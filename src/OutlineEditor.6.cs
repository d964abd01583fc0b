/*
 * Handles the cleanup a download form runs after a job, plus helpers that turn size text into
 * numbers and back. DeleteNetwork pairs each UpsSupList item with each UpsDown item and passes an
 * action to ComponentManager through a PartitionFactory that holds the current item. It then
 * resets the busy and expand flags, controls and status texts, tidies a list file in DLocation
 * with CountLines and ClearEmptyLines, and sets tab captions from list counts. SizeTotal and
 * CheckedSizeTotal parse and add what SizeToBytes returns, while HideDialog sums file lengths and
 * formats them through ListActivator. Other methods run an external process or per-file steps,
 * release the three tray icon fields, and open other forms from event handlers, with many steps
 * inside empty catch blocks that give the caller no sign of failure.
 */
namespace WHDownloader
{
    public sealed partial class OutlineEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds the Win32 SetProcessWorkingSetSize and EmptyWorkingSet functions, which ask
        /// Windows to trim the working set of the process whose handle is passed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(System.IntPtr proc, int min, int max);
        [System.Runtime.InteropServices.DllImport("psapi.dll", EntryPoint = "EmptyWorkingSet")]
        public static extern bool EmptyWorkingSet(System.IntPtr hProcess);
        /// <summary>
        /// Binds the Win32 SHChangeNotify function: eventId names the shell change event, flags say
        /// how item1 and item2 are to be read, and the call has no return value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern void SHChangeNotify(int eventId, uint flags, System.IntPtr item1, System.IntPtr item2);

        /// <summary>
        /// Works in four stages, in order: cross-match the two lists, run the UI steps, tidy the
        /// list file, and set the tab captions. Only the cross-match, the UI steps and the
        /// list-file block have their own empty catches. A failure in the flag and control updates
        /// from busy onward jumps straight to the outer catch and skips everything after it.
        /// </summary>
        private void DeleteNetwork()
        {
            // Calls DLang below, which sets culture on the thread ImageResolver returns, before
            // any sizes are parsed or formatted. The same first step opens most
            // methods here.
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            // Anything that escapes the inner empty catches lands in the catch at the end, which
            // passes the error text to EmulatorConverter in the same way the event handlers below
            // do.
            try
            {
                // Every item of UpsSupList is paired with every item of UpsDown, so the work grows with the
                // product of the two counts. The pairing runs only when both count checks pass.
                bool skip = (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)) > AssistantManager.SortSolution(17096) ? 1 : 0) == AssistantManager.SortSolution(17100);
                // This first count check on UpsSupList gates both the cross-match and the six UI
                // steps further down, because both sit inside this block. When skip is true here,
                // neither runs, but the later flag and file steps still do.
                if (!skip)
                {
                    try
                    {
                        // The skip variable is reused. This second check, on UpsDown, gates only
                        // the pairing loop, so the UI steps below still run when it fails, as long
                        // as the first check passed.
                        skip = (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown)) > AssistantManager.SortSolution(17108) ? 1 : 0) == AssistantManager.SortSolution(17112);
                        if (!skip)
                        {
                            try
                            {
                                // The outer enumerator walks UpsSupList. A new UpsDown enumerator
                                // is made for each outer item, so UpsDown is enumerated once per
                                // UpsSupList item.
                                System.Collections.IEnumerator currentItems = AddinProvider.SortSolution(PartitionTable.SortSolution(UpsSupList));
                                try
                                {
                                    while (SelectionType.SortSolution(currentItems))
                                    {
                                        // This cast sits outside the per-item try, so an element
                                        // that is not a ListViewItem ends the whole pairing loop
                                        // through the catch that follows it, after the finally has
                                        // disposed the enumerator.
                                        System.Windows.Forms.ListViewItem currentContext = (System.Windows.Forms.ListViewItem)SolutionList.SortSolution(currentItems);
                                        try
                                        {
                                            System.Collections.IEnumerator otherItems = AddinProvider.SortSolution(PartitionTable.SortSolution(UpsDown));
                                            try
                                            {
                                                // A new factory is made for each outer item, and the
                                                // action is created only on first need and then
                                                // reused. The action is bound to the factory, not to
                                                // a copy of the item, so it works on whatever
                                                // factory.currentUri holds at the moment it runs.
                                                System.Action update = null;
                                                OutlineEditor.PartitionFactory factory = new OutlineEditor.PartitionFactory();
                                                while (SelectionType.SortSolution(otherItems))
                                                {
                                                    // The inner item is stored in the factory before the
                                                    // texts are compared, so a later call to update sees
                                                    // this pair's item.
                                                    factory.currentUri = (System.Windows.Forms.ListViewItem)SolutionList.SortSolution(otherItems);
                                                    // Each pair has its own empty catch, so a failure on
                                                    // one pair moves on to the next UpsDown item.
                                                    try
                                                    {
                                                        // Both texts come from the same DockingPaneSet then
                                                        // ResourceInvoker chain, so the comparisons below
                                                        // always treat the two items alike.
                                                        string currentText = ResourceInvoker.SortSolution(DockingPaneSet.SortSolution(currentContext));
                                                        string otherText = ResourceInvoker.SortSolution(DockingPaneSet.SortSolution(factory.currentUri));
                                                        bool same;
                                                        // The three tests use &&, so a later test runs only
                                                        // when all earlier ones gave false. If any of them
                                                        // is true, same takes a fixed value from
                                                        // AssistantManager. Only when all three are false is
                                                        // same decided by comparing the WindowTree results
                                                        // of the two texts.
                                                        if (!VectorHelper.SortSolution(currentText, otherText)
                                                            && !DomainQueue.SortSolution(currentText, otherText)
                                                            && !DomainQueue.SortSolution(
                                                                ImageOptions.SortSolution(IconTable.SortSolution(currentText, new char[AssistantManager.SortSolution(17116)]), new char[AssistantManager.SortSolution(17120)]),
                                                                ImageOptions.SortSolution(IconTable.SortSolution(otherText, new char[AssistantManager.SortSolution(17124)]), new char[AssistantManager.SortSolution(17128)])))
                                                        {
                                                            same = (DomainQueue.SortSolution(WindowTree.SortSolution(currentText), WindowTree.SortSolution(otherText)) ? 1 : 0) == AssistantManager.SortSolution(17132);
                                                        }
                                                        else
                                                        {
                                                            same = AssistantManager.SortSolution(17136) != 0;
                                                        }
                                                        if (!same)
                                                        {
                                                            // A differing pair gets one more test before update
                                                            // is run: a subitem of currentContext, at an index
                                                            // given by AssistantManager, is read through
                                                            // DeviceSet, ReferenceType and ResourceInvoker and
                                                            // then checked against otherText.
                                                            skip = (VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(currentContext), AssistantManager.SortSolution(17140)))), otherText) ? 1 : 0) == AssistantManager.SortSolution(17144);
                                                            if (!skip)
                                                            {
                                                                // Creating the action here, inside the condition,
                                                                // means outer items with no qualifying pair never
                                                                // allocate one.
                                                                if (update == null) update = new System.Action(factory.SortSolution);
                                                                ComponentManager.SortSolution(this, update);
                                                            }
                                                        }
                                                    }
                                                    catch { }
                                                }
                                            }
                                            finally
                                            {
                                                // The enumerator is disposed only if it implements
                                                // IDisposable. The same pattern guards the outer
                                                // enumerator and those in SizeTotal and
                                                // CheckedSizeTotal.
                                                System.IDisposable disposable = otherItems as System.IDisposable;
                                                if (disposable != null) Image.SortSolution(disposable);
                                            }
                                        }
                                        catch { }
                                    }
                                }
                                finally
                                {
                                    System.IDisposable disposable = currentItems as System.IDisposable;
                                    if (disposable != null) Image.SortSolution(disposable);
                                }
                            }
                            catch { }
                        }
                        try
                        {
                            // These UI steps run in the order listed. A failure in any one of them
                            // skips all that follow, together with the change to UpsSupList.
                            ComponentManager.SortSolution(this, new System.Action(SplitActivity));
                            ComponentManager.SortSolution(this, new System.Action(ExitTreeNode));
                            ComponentManager.SortSolution(this, new System.Action(RegisterCommand));
                            ComponentManager.SortSolution(this, new System.Action(FormatMemory));
                            ComponentManager.SortSolution(this, new System.Action(SaveFunction));
                            ComponentManager.SortSolution(this, new System.Action(EditTreeNode));
                            UpsSupList.SortSolution((ClientSerializer)AssistantManager.SortSolution(17156));
                        }
                        catch { }
                    }
                    catch { }
                }
                // busy is set here and again a few lines below from a different AssistantManager
                // value. Code between the two sees this first value, and the method leaves busy at
                // the second one.
                busy = AssistantManager.SortSolution(17160) != 0;
                expand = AssistantManager.SortSolution(17164) != 0;
                ToolboxService.SortSolution(ProgressBar, ComponentFactory.SortSolution(ProgressBar));
                Package.SortSolution(EditorSerializer.SortSolution(this), (FileSettings)AssistantManager.SortSolution(17168));
                ConfigDesigner.SortSolution(ProgressBar, AssistantManager.SortSolution(17172) != 0);
                MemoryCollection.SortSolution();
                NodeAttribute.SortSolution(btnWork, AssistantManager.SortSolution(17176) != 0);
                ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(17180) != 0);
                busy = AssistantManager.SortSolution(17184) != 0;
                // Dstatus and Fstatus are each built from their own new array, with size and index
                // taken from AssistantManager and one slot filled, so the two PackageSerializer
                // calls never share an array.
                object[] parts = new object[AssistantManager.SortSolution(17188)];
                parts[AssistantManager.SortSolution(17192)] = "";
                Dstatus = PackageSerializer.SortSolution(parts);
                parts = new object[AssistantManager.SortSolution(17196)];
                parts[AssistantManager.SortSolution(17200)] = "";
                Fstatus = PackageSerializer.SortSolution(parts);
                WindowSite.SortSolution(info, AssistantManager.SortSolution(17204) != 0);
                WindowSite.SortSolution(tabLayout, AssistantManager.SortSolution(17208) != 0);
                DiskContext.SortSolution(this, AssistantManager.SortSolution(17212) != 0);
                DomainSerializer.SortSolution(this, AssistantManager.SortSolution(17216) != 0);
                // Unlike the > tests at the top, this check on UpsSupList's count uses ==. It
                // gates only the single-column step that follows.
                skip = (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)) == AssistantManager.SortSolution(17220) ? 1 : 0) == AssistantManager.SortSolution(17224);
                if (!skip)
                {
                    // Takes one column of UpsSupList by an index from AssistantManager and passes
                    // it, with a fixed text, to WindowConverter.
                    WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(17228)), RegistryScope.SortSolution(1966));
                }
                // FitListColumns runs after AutoResizeColumns, so whatever it sets on its chosen
                // column is applied last.
                AutoResizeColumns((System.Windows.Forms.ListView)UpsSupList);
                FitListColumns((System.Windows.Forms.ListView)UpsSupList);
                try
                {
                    // The list file path is built from DLocation and a fixed text. Every file step
                    // below works on that one path.
                    string listFile = TextFileEditor.SortSolution(RegistryConverter.SortSolution(DLocation), RegistryScope.SortSolution(20025));
                    // Uses the same GroupToken test that ClearEmptyLines applies before it throws
                    // for a path. When the test fails, all the file steps are skipped.
                    skip = (GroupToken.SortSolution(listFile) ? 1 : 0) == AssistantManager.SortSolution(17232);
                    if (!skip)
                    {
                        try
                        {
                            // LogWriter is handled in its own empty try, so a failure there does
                            // not stop the delete-or-rewrite and de-duplicate steps.
                            NetworkStream.SortSolution(LogWriter);
                        }
                        catch { }
                        // Depending on the value GroupConverter.HideDialog gives for the file, the
                        // file is either deleted or rewritten by ClearEmptyLines, with its own line
                        // count from CountLines as Row.
                        skip = (GroupConverter.HideDialog(ControlSerializer.SortSolution(listFile)) == AssistantManager.SortSolution(17236) ? 1 : 0) == AssistantManager.SortSolution(17240);
                        if (!skip)
                        {
                            DatabaseEditor.SortSolution(listFile);
                        }
                        else
                        {
                            try
                            {
                                // ClearEmptyLines throws for a path it rejects; that exception is
                                // swallowed here and the de-duplicate step still runs.
                                ClearEmptyLines(listFile, CountLines(listFile));
                            }
                            catch { }
                        }
                        try
                        {
                            // This step runs after either branch, including after the file was
                            // handed to DatabaseEditor, and any failure it raises is ignored.
                            // Distinct uses default string equality, which is ordinal and
                            // case-sensitive, so lines "a", "A", "a" become "a", "A".
                            string[] lines = DeviceTable.SortSolution(listFile);
                            BitmapEventArgs.SortSolution(listFile, System.Linq.Enumerable.ToArray<string>(System.Linq.Enumerable.Distinct<string>(lines)));
                        }
                        catch { }
                    }
                }
                catch { }
                // Each tab caption is made from its own prefix, the item count of one list and a
                // shared suffix: tabPage1 counts MainList, tabPage2 counts UpsDown and tabPage3
                // counts UpsSupList. The counts are read after the UpsSupList changes above.
                ActivatorInvoker.SortSolution(tabPage1, ConfigFactory.SortSolution(RegistryScope.SortSolution(22566), MenuItemDesigner.SortSolution(PartitionTable.SortSolution(MainList)), RegistryScope.SortSolution(4401)));
                ActivatorInvoker.SortSolution(tabPage2, ConfigFactory.SortSolution(RegistryScope.SortSolution(22591), MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown)), RegistryScope.SortSolution(4401)));
                ActivatorInvoker.SortSolution(tabPage3, ConfigFactory.SortSolution(RegistryScope.SortSolution(22616), MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)), RegistryScope.SortSolution(4401)));
            }
            catch (System.Exception error)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Picks the column at an index found by subtracting an AssistantManager value from a count
        /// taken from the same column collection, then passes that column and a second fixed value
        /// to DialogHelper.
        /// </summary>
        private void FitListColumns(System.Windows.Forms.ListView lv)
        {
            DialogHelper.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(lv), FunctionList.SortSolution(DomainAttribute.SortSolution(lv)) - AssistantManager.SortSolution(17244)), AssistantManager.SortSolution(17248));
        }

        /// <summary>
        /// The text is built when the event fires, so the tooltip reflects DPath as it stands at
        /// that moment, not as it was when the handler was attached.
        /// </summary>
        private void SetButtonToolTip(object sender, System.EventArgs e)
        {
            TreeNodeManager.SortSolution(toolTip, actionButton, TextFileEditor.SortSolution(RegistryScope.SortSolution(28897), DPath));
        }

        /// <summary>
        /// Rewrites Path through a temporary file. Each line has three fixed texts removed and is
        /// written only if the result passes the EditorList test. A null Path takes a fixed
        /// validity value without calling DatabaseSettings. An invalid path throws the
        /// ProcessAttribute exception, and a path failing GroupToken throws the FunctionSet
        /// exception carrying that path.
        /// </summary>
        public static void ClearEmptyLines(string Path, int Row)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            bool valid = Path == null
                ? AssistantManager.SortSolution(17260) != 0
                : (DatabaseSettings.SortSolution(Path) == AssistantManager.SortSolution(17252) ? 1 : 0) == AssistantManager.SortSolution(17256);
            if (!valid)
            {
                throw ProcessAttribute.SortSolution(RegistryScope.SortSolution(28998));
            }
            if (!GroupToken.SortSolution(Path))
            {
                throw FunctionSet.SortSolution(RegistryScope.SortSolution(29009), Path);
            }
            // The temporary file takes the new content. Path is replaced only after both streams
            // are closed, because it cannot be removed or overwritten while the reader still holds
            // it open.
            string tempFile = FunctionLoader.SortSolution();
            int EndpointCache = AssistantManager.SortSolution(17264);
            // The writer's try sits inside the reader's, so the writer is closed first. If reading
            // or writing throws, both are still closed, but the replacement steps at the end never
            // run: Path keeps its old content and the temporary file stays behind.
            System.IO.StreamReader row = ConditionProvider.SortSolution(Path);
            try
            {
                System.IO.StreamWriter right = FunctionDesigner.SortSolution(tempFile);
                try
                {
                    string ColumnMap;
                    while (((ColumnMap = RegistryType.SortSolution(row)) == null ? 1 : 0) == AssistantManager.SortSolution(17280))
                    {
                        EndpointCache += AssistantManager.SortSolution(17268);
                        // The three removals are applied from the innermost call outward, each
                        // passing the empty text as the replacement.
                        ColumnMap = OutlineStream.SortSolution(OutlineStream.SortSolution(OutlineStream.SortSolution(ColumnMap, RegistryScope.SortSolution(19718), ""), RegistryScope.SortSolution(29050), ""), RegistryScope.SortSolution(22451), "");
                        if (!EditorList.SortSolution(ColumnMap, ""))
                        {
                            // EndpointCache counts every line read, blank ones too, because it
                            // grows before the empty check. While it is below Row one writer call
                            // is used; from Row on the other is used. Row should therefore be the
                            // file's full line count, as CountLines gives, or that switch never
                            // happens where the file ends.
                            bool plain = EndpointCache < Row
                                ? AssistantManager.SortSolution(17276) != 0
                                : Row == AssistantManager.SortSolution(17272);
                            // Both writer calls receive the same writer and the same cleaned line,
                            // so the only thing the counter changes is which call writes it.
                            if (!plain) ProjectDesigner.SortSolution(right, ColumnMap); else EmulatorEditor.SortSolution(right, ColumnMap);
                        }
                    }
                }
                finally { if (right != null) Image.SortSolution(right); }
            }
            finally { if (row != null) Image.SortSolution(row); }
            // DatabaseEditor on Path and then EmulatorManager from tempFile to Path must run in
            // this order, so the new content ends up under the old name.
            DatabaseEditor.SortSolution(Path);
            EmulatorManager.SortSolution(tempFile, Path);
        }

        /// <summary>
        /// Returns the start value plus one step per line read. Blank lines are counted as well,
        /// which keeps the total in step with the counter in ClearEmptyLines.
        /// </summary>
        private static int CountLines(string Key)
        {
            int Source = AssistantManager.SortSolution(17284);
            System.IO.StreamReader surface = ConditionProvider.SortSolution(Key);
            try
            {
                // Lines are only read, never kept. The finally closes the reader even if reading
                // throws, and that exception still goes to the caller.
                while ((RegistryType.SortSolution(surface) == null ? 1 : 0) == AssistantManager.SortSolution(17292)) { Source += AssistantManager.SortSolution(17288); }
            }
            finally { if (surface != null) Image.SortSolution(surface); }
            return Source;
        }

        /// <summary>
        /// The set comes new from DomainManager on every call, so only repeats within one reader
        /// count as seen. A line is written when WindowSet's result for the set and that line
        /// differs from an AssistantManager value. The method neither closes nor disposes the
        /// reader or writer; the caller owns both.
        /// </summary>
        private static void WriteUniqueLines(System.IO.TextReader reader, System.IO.TextWriter writer)
        {
            string Middleware;
            System.Collections.Generic.HashSet<string> CreateModal = DomainManager.SortSolution();
            while (((Middleware = RegistryType.SortSolution(reader)) == null ? 1 : 0) == AssistantManager.SortSolution(17300))
            {
                if ((WindowSet.SortSolution(CreateModal, Middleware) ? 1 : 0) != AssistantManager.SortSolution(17296)) { EmulatorEditor.SortSolution(writer, Middleware); }
            }
        }

        /// <summary>
        /// The external step gets Source wrapped in the same fixed text on both sides and Client
        /// between two other fixed texts, plus a flag and a window style from AssistantManager.
        /// Afterwards, files under Client that fail an XmlFileSite test are passed to
        /// DatabaseEditor. Every failure ends in the empty outer catch, so callers get no signal.
        /// </summary>
        public void ExtractMSP(string Source, string Client)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            try
            {
                // DiskCollection is the same test HideDialog uses to choose its folder branch.
                // When it fails for Client, EditorTree runs on Client before the external step.
                if (!DiskCollection.SortSolution(Client))
                {
                    EditorTree.SortSolution(Client);
                }
                this.SortSolution(ContextScope.SortSolution(RegistryScope.SortSolution(3112), Source, RegistryScope.SortSolution(3112)), ContextScope.SortSolution(RegistryScope.SortSolution(13022), Client, RegistryScope.SortSolution(7269)), AssistantManager.SortSolution(17304) != 0, (System.Diagnostics.ProcessWindowStyle)AssistantManager.SortSolution(17308));
                // Files are listed with the same pattern RegistryScope gives GetFile and
                // DeleteFilesMatching. The start value, step and search option all come from
                // AssistantManager.
                string[] Path = ActivitySerializer.SortSolution(Client, RegistryScope.SortSolution(2257), (System.IO.SearchOption)AssistantManager.SortSolution(17312));
                int Column = AssistantManager.SortSolution(17316);
                while (Column < Path.Length)
                {
                    string context = Path[Column];
                    if (!XmlFileSite.SortSolution(ResourceInvoker.SortSolution(context), RegistryScope.SortSolution(13060))) DatabaseEditor.SortSolution(context);
                    Column += AssistantManager.SortSolution(17320);
                }
                // A DeleteDirectoryRecursive failure is ignored apart from the outer one, so the
                // deletions above still stand.
                try { DeleteDirectoryRecursive(Client); } catch { }
            }
            catch { }
        }

        /// <summary>
        /// The file listing sits outside any try, so a failure to list Path goes to the caller. A
        /// failure on one file is caught per file, and the loop moves on to the next.
        /// </summary>
        private void DeleteFilesMatching(string Path)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            System.IO.FileInfo CanvasResponder;
            string[] Row = ActivitySerializer.SortSolution(Path, RegistryScope.SortSolution(2257), (System.IO.SearchOption)AssistantManager.SortSolution(17340));
            int index = AssistantManager.SortSolution(17344);
            while (index < Row.Length)
            {
                string Key = Row[index];
                try
                {
                    CanvasResponder = ControlSerializer.SortSolution(Key);
                    DeploymentQueue.SortSolution(CanvasResponder);
                }
                catch { }
                index += AssistantManager.SortSolution(17348);
            }
        }

        /// <summary>
        /// Each row's cell at column goes through SizeToBytes, which returns text. That text is
        /// parsed back to a double with the format from ClientAttribute and added to Key. The sum
        /// is passed through ConnectionCollection and ToSizeString.
        /// </summary>
        public string SizeTotal(System.Windows.Forms.ListView listView2, int column)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double Key = AssistantManager.nv(17352);
            string Distance = "";
            // The items come from PartitionTable on the list, the same collection DeleteNetwork
            // counts and enumerates.
            System.Collections.IEnumerator EditorTree = AddinProvider.SortSolution(PartitionTable.SortSolution(listView2));
            try
            {
                while (SelectionType.SortSolution(EditorTree))
                {
                    System.Windows.Forms.ListViewItem Row = (System.Windows.Forms.ListViewItem)SolutionList.SortSolution(EditorTree);
                    Distance = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(Row), column));
                    // There is no catch here. A cell that SizeToBytes cannot turn into a number
                    // makes the parse throw to the caller, after the enumerator is disposed.
                    Key += ActionInfo.SortSolution(SizeToBytes(Distance), ClientAttribute.SortSolution());
                }
            }
            finally { System.IDisposable Model = EditorTree as System.IDisposable; if (Model != null) Image.SortSolution(Model); }
            return ToSizeString(ConnectionCollection.SortSolution(Key));
        }

        /// <summary>
        /// Same totalling as SizeTotal above, but over the collection ToolbarEditor gives for
        /// listView2, not over PartitionTable.
        /// </summary>
        public string CheckedSizeTotal(System.Windows.Forms.ListView listView2, int column)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double Key = AssistantManager.nv(17360);
            string Distance = "";
            // The collection is wrapped by StoreDictionary before enumeration, whereas SizeTotal
            // wraps with AddinProvider.
            System.Collections.IEnumerator EditorTree = StoreDictionary.SortSolution(ToolbarEditor.SortSolution(listView2));
            try
            {
                while (SelectionType.SortSolution(EditorTree))
                {
                    System.Windows.Forms.ListViewItem Row = (System.Windows.Forms.ListViewItem)SolutionList.SortSolution(EditorTree);
                    Distance = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(Row), column));
                    Key += ActionInfo.SortSolution(SizeToBytes(Distance), ClientAttribute.SortSolution());
                }
            }
            finally { System.IDisposable Model = EditorTree as System.IDisposable; if (Model != null) Image.SortSolution(Model); }
            // Both totals end with ConnectionCollection and ToSizeString, so equal sums produce
            // the same text from SizeTotal and CheckedSizeTotal.
            return ToSizeString(ConnectionCollection.SortSolution(Key));
        }

        /// <summary>
        /// Adds the Length of every file that DirectoryType and AspectLayout return for Path and
        /// the fixed pattern. An empty result sums to 0. Enumerable.Sum over long is checked, so a
        /// total past long.MaxValue throws OverflowException, and no failure here is caught.
        /// </summary>
        public long GetFile(string Path)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            System.IO.FileInfo[] Key = AspectLayout.SortSolution(DirectoryType.SortSolution(Path), RegistryScope.SortSolution(2257), (System.IO.SearchOption)AssistantManager.SortSolution(17368));
            return System.Linq.Enumerable.Sum<System.IO.FileInfo>(Key, new System.Func<System.IO.FileInfo, long>(OutlineEditor.FileLength));
        }

        /// <summary>
        /// Splits size text into a number and a unit. The number text is cut by BitmapLoader,
        /// ending where DeploymentConverter finds a fixed character, and the unit comes from
        /// ResourceInvoker. The unit tests run in order and the first that passes wins; the second
        /// to fourth multiply by one, two and three factors in turn. If no test passes, or anything
        /// throws, the bare number text is returned.
        /// </summary>
        public string SizeToBytes(string Path)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            double CategoryContainer = AssistantManager.nv(17372);
            // The cut sits outside the try, so text that cannot be cut throws to the caller; this
            // is how a bad cell stops SizeTotal.
            string ErrorsContainer = BitmapLoader.SortSolution(Path, AssistantManager.SortSolution(17380), DeploymentConverter.SortSolution(Path, (char)AssistantManager.SortSolution(17384)));
            try
            {
                // The number is parsed into CategoryContainer through a ref parameter. The result
                // of the parse is not checked, so CategoryContainer keeps whatever value that call
                // leaves in it.
                AssistantCollection.SortSolution(ErrorsContainer, ref CategoryContainer);
                string unit = ResourceInvoker.SortSolution(Path);
                // This first unit test returns the number text unchanged. Because it comes first,
                // a unit that would also pass a later test is never scaled.
                if ((XmlFileSite.SortSolution(unit, RegistryScope.SortSolution(8466)) ? 1 : 0) != AssistantManager.SortSolution(17388)) { return ErrorsContainer; }
                if ((XmlFileSite.SortSolution(unit, RegistryScope.SortSolution(8477)) ? 1 : 0) != AssistantManager.SortSolution(17392))
                {
                    double kilobytes = CategoryContainer * AssistantManager.nv(17396);
                    return ProjectScope.SortSolution(ref kilobytes);
                }
                if ((XmlFileSite.SortSolution(unit, RegistryScope.SortSolution(8482)) ? 1 : 0) != AssistantManager.SortSolution(17404))
                {
                    double megabytes = CategoryContainer * AssistantManager.nv(17408) * AssistantManager.nv(17416);
                    return ProjectScope.SortSolution(ref megabytes);
                }
                if ((XmlFileSite.SortSolution(unit, RegistryScope.SortSolution(8487)) ? 1 : 0) != AssistantManager.SortSolution(17424))
                {
                    double gigabytes = CategoryContainer * AssistantManager.nv(17428) * AssistantManager.nv(17436) * AssistantManager.nv(17444);
                    return ProjectScope.SortSolution(ref gigabytes);
                }
            }
            catch { }
            return ErrorsContainer;
        }

        /// <summary>
        /// The thread receives two culture values, one from each setter, with each built by its own
        /// BuilderHelper call on culture. Any failure is ignored and the thread keeps its current
        /// culture. en-US applies only when no culture argument is given; every call shown passes
        /// RegistryScope text.
        /// </summary>
        public static void DLang(System.Threading.Thread thread, string culture = "en-US")
        {
            try
            {
                PcitureEditor.SortSolution(thread, BuilderHelper.SortSolution(culture));
                PaneHelper.SortSolution(thread, BuilderHelper.SortSolution(culture));
            }
            catch { }
        }

        /// <summary>
        /// Sums file lengths through GroupConverter. For a path that passes DiskCollection, every
        /// file found with a fixed pattern is counted; for a single path that passes GroupToken,
        /// that one file is counted. A path passing neither leaves the start value. Size selects
        /// between ListActivator's formatted text and DomainService's text of the raw sum.
        /// </summary>
        public static string HideDialog(string Path, bool Size = true)
        {
            DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
            long SettingCache = AssistantManager.SortSolution(17452);
            if ((DiskCollection.SortSolution(Path) ? 1 : 0) != AssistantManager.SortSolution(17456))
            {
                // The listing and each ControlSerializer call are outside any try, so one failing
                // file stops the sum and throws to the caller.
                string[] client = ActivitySerializer.SortSolution(Path, RegistryScope.SortSolution(2326), (System.IO.SearchOption)AssistantManager.SortSolution(17460));
                int ToolbarProperty = AssistantManager.SortSolution(17464);
                while (ToolbarProperty < client.Length)
                {
                    string model = client[ToolbarProperty];
                    System.IO.FileInfo QueueView = ControlSerializer.SortSolution(model);
                    SettingCache += GroupConverter.SortSolution(QueueView);
                    ToolbarProperty += AssistantManager.SortSolution(17468);
                }
            }
            else
            {
                if ((GroupToken.SortSolution(Path) ? 1 : 0) != AssistantManager.SortSolution(17472))
                {
                    System.IO.FileInfo PortModal = ControlSerializer.SortSolution(Path);
                    SettingCache += GroupConverter.SortSolution(PortModal);
                }
            }
            if ((Size ? 1 : 0) != AssistantManager.SortSolution(17476))
            {
                return ListActivator(ClientResolver.SortSolution(SettingCache, ClientAttribute.SortSolution()));
            }
            return DomainService.SortSolution(SettingCache, ClientAttribute.SortSolution());
        }

        /// <summary>
        /// Mirrors SizeToBytes in the other direction: each larger tier divides by one more
        /// factor. A value that fits no tier reaches the last return. Any exception returns a fixed
        /// fallback text.
        /// </summary>
        public static string ListActivator(double Size)
        {
            // The try also covers DLang, so any exception in any tier, the culture step included,
            // yields the fixed fallback text rather than reaching the caller.
            try
            {
                DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
                if ((Size < AssistantManager.nv(17480) ? 1 : 0) != AssistantManager.SortSolution(17488))
                {
                    // This first tier formats Size as it is, using its own format text 12050. The
                    // fall-through return at the end uses the same suffix but the shared format
                    // 2277.
                    return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref Size, RegistryScope.SortSolution(12050)), RegistryScope.SortSolution(12053));
                }
                // Each bound is written as a negated >= or <= test. A NaN Size makes both
                // negations true, whereas the plain < test above is false for NaN, so NaN takes a
                // path decided here by the AssistantManager values.
                if ((((!(Size >= AssistantManager.nv(17492)) ? 1 : 0) == AssistantManager.SortSolution(17500) & (!(Size <= AssistantManager.nv(17504)) ? 1 : 0) == AssistantManager.SortSolution(17512)) ? 1 : 0) != AssistantManager.SortSolution(17516))
                {
                    double kilobytes = Size / AssistantManager.nv(17520);
                    return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref kilobytes, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2280));
                }
                if ((((!(Size >= AssistantManager.nv(17528)) ? 1 : 0) == AssistantManager.SortSolution(17536) & (!(Size <= AssistantManager.nv(17540)) ? 1 : 0) == AssistantManager.SortSolution(17548)) ? 1 : 0) != AssistantManager.SortSolution(17552))
                {
                    double megabytes = Size / AssistantManager.nv(17556) / AssistantManager.nv(17564);
                    return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref megabytes, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2287));
                }
                // The last tier has only a lower bound, so every Size at or above it is divided by
                // all three factors.
                if (Size >= AssistantManager.nv(17572))
                {
                    double gigabytes = Size / AssistantManager.nv(17580) / AssistantManager.nv(17588) / AssistantManager.nv(17596);
                    return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref gigabytes, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(2294));
                }
            }
            catch { return RegistryScope.SortSolution(2301); }
            // Reached only when no tier returned: Size is printed undivided with the shared format
            // and the first tier's suffix.
            return TextFileEditor.SortSolution(BuilderContext.SortSolution(ref Size, RegistryScope.SortSolution(2277)), RegistryScope.SortSolution(12053));
        }

        /// <summary>
        /// Keeps only those characters of Target that RootfileWriter accepts, judged against a list
        /// of eight characters held in its currentUri. A new list and filter object are made on
        /// every call. Enumerable.Where throws ArgumentNullException for a null Target, and that
        /// exception is not caught here.
        /// </summary>
        public static string PrintXmlFile(string Target)
        {
            System.Collections.Generic.List<char> Model;
            WHDownloader.OutlineEditor.DomainFactory RootfileWriter = new WHDownloader.OutlineEditor.DomainFactory();
            Model = AssistantAttribute.SortSolution();
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17604));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17608));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17612));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17616));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17620));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17624));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17628));
            LineList.SortSolution(Model, (char)AssistantManager.SortSolution(17632));
            RootfileWriter.currentUri = Model;
            return DiskStream.SortSolution(System.Linq.Enumerable.ToArray<char>(System.Linq.Enumerable.Where<char>(Target, new System.Func<char, bool>(RootfileWriter.SortSolution))));
        }

        /// <summary>
        /// Each of Notify, NotifyList and NotifyUp is hidden, cleared and disposed, then nulled, so a
        /// second call does nothing. Each has its own try: a failure on one does not stop the
        /// others, but it leaves that field set, so the next call tries it again.
        /// </summary>
        public void DisposeTrayIcons()
        {
            if (Notify != null)
            {
                try { SolutionTree.SortSolution(Notify, AssistantManager.SortSolution(17636) != 0); ActivatorEventArgs.SortSolution(Notify, null); PageContext.SortSolution(Notify); Notify = null; } catch { }
            }
            if (NotifyList != null)
            {
                try { SolutionTree.SortSolution(NotifyList, AssistantManager.SortSolution(17640) != 0); ActivatorEventArgs.SortSolution(NotifyList, null); PageContext.SortSolution(NotifyList); NotifyList = null; } catch { }
            }
            if (NotifyUp != null)
            {
                try { SolutionTree.SortSolution(NotifyUp, AssistantManager.SortSolution(17644) != 0); ActivatorEventArgs.SortSolution(NotifyUp, null); PageContext.SortSolution(NotifyUp); NotifyUp = null; } catch { }
            }
        }

        /// <summary>
        /// Starts a process with fixed settings, sets its priority, and writes obj followed by a
        /// fixed line to it. It then returns what WindowContext reads from it. obj is rewritten
        /// first unless it passes VectorHelper against fixed text. VarBasic stays empty if anything
        /// fails before the read, and the process object is disposed in all paths that reach the
        /// try.
        /// </summary>
        public string HidePciture(string obj)
        {
            string VarBasic = "";
            // PortContext is a special folder path, used only when obj has to be rewritten below.
            string PortContext = ViewList.SortSolution((System.Environment.SpecialFolder)AssistantManager.SortSolution(17648));
            System.Diagnostics.Process currentCall = SolutionStream.SortSolution();
            System.Diagnostics.ProcessStartInfo process = SelectionTree.SortSolution();
            ProjectEditor.SortSolution(process, RegistryScope.SortSolution(4477));
            ActivityQueue.SortSolution(process, AssistantManager.SortSolution(17652) != 0);
            VectorResolver.SortSolution(process, AssistantManager.SortSolution(17656) != 0);
            PathOptions.SortSolution(process, AssistantManager.SortSolution(17660) != 0);
            BookmarkFactory.SortSolution(process, AssistantManager.SortSolution(17664) != 0);
            ImageScope.SortSolution(process, AssistantManager.SortSolution(17668) != 0);
            AssemblyEventArgs.SortSolution(currentCall, process);
            // The start happens before the try, so a failure to start throws to the caller rather
            // than reaching the Action handler.
            OptionsEventArgs.SortSolution(currentCall);
            try
            {
                StreamHelper.SortSolution(currentCall, (System.Diagnostics.ProcessPriorityClass)AssistantManager.SortSolution(17672));
                if (!VectorHelper.SortSolution(obj, RegistryScope.SortSolution(4234)))
                {
                    // Every occurrence of obj within obj is replaced by a text joining the folder
                    // path, the fixed text and obj, which in practice makes obj that joined text.
                    obj = OutlineStream.SortSolution(obj, obj, ContextScope.SortSolution(PortContext, RegistryScope.SortSolution(4234), obj));
                }
                System.IO.StreamReader reader = PartitionStream.SortSolution(currentCall);
                System.IO.StreamWriter writter = EditorSet.SortSolution(currentCall);
                try
                {
                    EmulatorEditor.SortSolution(writter, obj);
                    EmulatorEditor.SortSolution(writter, RegistryScope.SortSolution(4484));
                    // The read comes after both writes, so it covers whatever the process produced
                    // in response to them. The writer and reader are then passed to NetworkStream
                    // and ConnectionScope, and DiskConverter runs on the process, all before the
                    // finally disposes them.
                    VarBasic = WindowContext.SortSolution(reader);
                    NetworkStream.SortSolution(writter);
                    ConnectionScope.SortSolution(reader);
                    DiskConverter.SortSolution(currentCall);
                }
                finally { Image.SortSolution(reader); Image.SortSolution(writter); }
            }
            catch (System.Exception Ex) { Action.SortSolution(CommandService.SortSolution(Ex)); }
            finally { Image.SortSolution(currentCall); }
            return VarBasic;
        }

        /// <summary>
        /// Tray icons are released first, so if the steps after them throw, the icons are already
        /// gone. DisposeTrayIcons nulls each field it handles, so clicking again does not fail on
        /// them. The new form is passed to DiskType after PackageFactory has run on this form.
        /// </summary>
        private void NavigateReference(object sender, System.EventArgs e)
        {
            try
            {
                this.DisposeTrayIcons();
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(17676) != 0);
                ProcessEditor f = new ProcessEditor();
                DiskType.SortSolution(f);
            }
            catch (System.Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Follows the same sequence as NavigateReference, differing only in the type of form
        /// created and passed to DiskType.
        /// </summary>
        private void PublishComponent(object sender, System.EventArgs e)
        {
            try
            {
                this.DisposeTrayIcons();
                PackageFactory.SortSolution(this, AssistantManager.SortSolution(17680) != 0);
                WindowList f = new WindowList();
                DiskType.SortSolution(f);
            }
            catch (System.Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }

        /// <summary>
        /// Column clicks on MainList are handed to the sorting overload. Errors there are shown to the
        /// user.
        /// </summary>
        private void OnMainListColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            try
            {
                // MainList is cast to ListView before the call, so any other control type throws
                // InvalidCastException, which is then handled by the catch below.
                this.SortListOnColumnClick((System.Windows.Forms.ListView)MainList, e);
            }
            catch (System.Exception ex)
            {
                EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
            }
        }
    }
}
