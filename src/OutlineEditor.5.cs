/*
 * Drives one form's list tabs and its startup. FetchLists resets the controls, makes sure a folder
 * and two files exist under Temp, and then hands InitializeWorkspace to ToolboxTree through a
 * ThreadStart. InitializeWorkspace checks loadLists, resets the three lists again, builds a path
 * in a NodeSettings context (using a static lookup map it creates on first use) and passes that
 * context and other actions to ComponentManager. OnTabChanged records selectedPage, and
 * OnTabLayoutMouseUp reads it to pick one of four branches. FinishSupDelete refreshes the
 * UpsSupList-related controls. All of these write the shared worktext, btnWork, seperator, expand
 * and TabP state, and each reports exceptions through EmulatorConverter with the
 * RegistryScope(2821) text.
 */
using System;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace WHDownloader
{
	public sealed partial class OutlineEditor : Form
	{
		/// <summary>
		/// The kernel32 entry point SetProcessWorkingSetSize, under its own name.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
		public static extern bool SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);
		/// <summary>
		/// The shell32 entry point SHChangeNotify, under its own name.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "SHChangeNotify")]
		private static extern void SHChangeNotify(int eventId, uint flags, IntPtr item1, IntPtr item2);
		/// <summary>
		/// Refreshes the controls tied to UpsSupList and sets their texts. It then loads the pane from the
		/// path built from DLocation. Any exception goes to the same error report as the other handlers
		/// and is not rethrown.
		/// </summary>
		private void FinishSupDelete()
		{
			try
			{
				// worktext gets its first text here. The UpsSupList check further down may replace
				// it before the method ends.
				DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22819));
				// PaneInvoker picks one element of DomainAttribute's result for UpsSupList. That
				// element gets a text ConfigFactory joins from a leading text, the number
				// MenuItemDesigner returns for UpsSupList's PartitionTable, and the
				// RegistryScope(4401) trailer. For example, a number of 3 gives the leading text,
				// then 3, then the trailer.
				WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(14340)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)), RegistryScope.SortSolution(4401)));
				// UnregisterPane and then ViewMemory are handed to ComponentManager together with
				// this form, in that order.
				ComponentManager.SortSolution(this, new Action(UnregisterPane));
				ComponentManager.SortSolution(this, new Action(ViewMemory));
				// ProgressBar receives one value, a flag and a second value, each read from
				// AssistantManager. The same three calls open FetchLists.
				ToolboxService.SortSolution(ProgressBar, AssistantManager.SortSolution(14344));
				ConfigDesigner.SortSolution(ProgressBar, AssistantManager.SortSolution(14348) != 0);
				FileManager.SortSolution(ProgressBar, AssistantManager.SortSolution(14352));
				// info and tabLayout get flags from WindowSite, and btnWork and seperator get
				// flags from ConfigDesigner. These are the defaults that the check below may
				// replace.
				WindowSite.SortSolution(info, AssistantManager.SortSolution(14356) != 0);
				WindowSite.SortSolution(tabLayout, AssistantManager.SortSolution(14360) != 0);
				ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14364) != 0);
				ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14368) != 0);
				// Each tab page text uses the same ConfigFactory pattern as above with its own
				// list's number: tabPage1 uses MainList, tabPage2 uses UpsDown and tabPage3 uses
				// UpsSupList.
				ActivatorInvoker.SortSolution(tabPage1, ConfigFactory.SortSolution(RegistryScope.SortSolution(22566), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(MainList)), RegistryScope.SortSolution(4401)));
				ActivatorInvoker.SortSolution(tabPage2, ConfigFactory.SortSolution(RegistryScope.SortSolution(22591), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown)), RegistryScope.SortSolution(4401)));
				ActivatorInvoker.SortSolution(tabPage3, ConfigFactory.SortSolution(RegistryScope.SortSolution(22616), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)), RegistryScope.SortSolution(4401)));
				// This check runs after the general setup above, so when it passes it overrides
				// the worktext text and the btnWork/seperator states set there.
				if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)) == AssistantManager.SortSolution(14372) ? 1 : 0) != AssistantManager.SortSolution(14376))
				{
					// Inside this branch btnWork and seperator get new flags. worktext gets
					// RegistryScope(22860), the same text the third mouse-handler branch shows
					// when its UpsSupList check passes.
					ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14380) != 0);
					ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14384) != 0);
					DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22860));
					// UncheckReference and then JoinBookmark go to ComponentManager only when the
					// check passes.
					ComponentManager.SortSolution(this, new Action(UncheckReference));
					ComponentManager.SortSolution(this, new Action(JoinBookmark));
				}
				// This runs whichever way the check went. The path joins DLocation's text with
				// RegistryScope(16023), the same text FetchLists gives tabPage3.
				this.DeleteDirectoryRecursive(TextFileEditor.SortSolution(RegistryConverter.SortSolution(DLocation), RegistryScope.SortSolution(16023)));
			}
			catch (Exception error)
			{
				// EditorFactory turns the exception into the message passed with the shared
				// RegistryScope(2821) text. Nothing after the failing step runs.
				EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
		}
		/// <summary>
		/// The mouse handler branches on selectedPage, so those branches follow the tab recorded here.
		/// </summary>
		private void OnTabChanged(object e, TabControlEventArgs m)
		{
			// selectedPage takes whatever RegistryEventArgs returns for tabLayout. The mouse
			// handler later reads it through LineLoader and compares it with four RegistryScope
			// texts.
			this.selectedPage = RegistryEventArgs.SortSolution(tabLayout);
		}
		/// <summary>
		/// Each branch is picked by comparing selectedPage with one RegistryScope text. The branches
		/// differ in the list they test (MainList, UpsDown, UpsSupList or UpsList) and the actions
		/// they hand to ComponentManager.
		/// All of them then run the same existence check and HidePciture.
		/// </summary>
		private void OnTabLayoutMouseUp(object e, MouseEventArgs m)
		{
			try
			{
				// Every test in this handler turns a bool into 1 or 0 and compares it with a value
				// from AssistantManager, so whether a branch runs depends on that value as well as
				// on the bool. Here the mouse value from DirectorySerializer, cast to int, is
				// tested first. When the test fails, the handler does nothing.
				if (((int)DirectorySerializer.SortSolution(m) == AssistantManager.SortSolution(14388) ? 1 : 0) != AssistantManager.SortSolution(14392))
				{
					// The branches form an else-if chain on texts 1684, 1720, 1758 and 16070, so
					// at most one runs per mouse release. A selectedPage matching none of them
					// leaves every control as it was.
					if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedPage), RegistryScope.SortSolution(1684)) ? 1 : 0) != AssistantManager.SortSolution(14396))
					{
						// TabP is set before the actions run, so each branch records its own
						// RegistryScope text even if the action throws.
						TabP = RegistryScope.SortSolution(15911);
						try
						{
							// The empty catch drops any exception from ReplaceTextFile. The outer
							// catch never sees it, and the control updates below still run.
							ComponentManager.SortSolution(this, new Action(ReplaceTextFile));
						}
						catch
						{
						}
						// expand is set from AssistantManager in every branch, each with its own
						// constant.
						expand = AssistantManager.SortSolution(14400) != 0;
						// The ternary means UpsDown is looked at only when the MainList test yields zero.
						// When it is non-zero, listed comes from a fixed value alone.
						bool listed = MenuItemDesigner.SortSolution(PartitionTable.SortSolution(MainList)) != 0
							? AssistantManager.SortSolution(14412) != 0
							: (MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown)) == AssistantManager.SortSolution(14404) ? 1 : 0) == AssistantManager.SortSolution(14408);
						// When listed is false, worktext gets RegistryScope(18980) and btnWork and
						// seperator get the first pair of flags.
						if (!listed)
						{
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(18980));
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14416) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14420) != 0);
						}
						else
						{
							// worktext is cleared first and then set again at the end of this
							// block. btnWork's text and the DirectoryScope result passed to
							// MenuEditor sit between those two writes.
							DeploymentDesigner.SortSolution(worktext, "");
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14424) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14428) != 0);
							// These are the same btnWork text and MenuEditor call that
							// InitializeWorkspace makes while resetting the controls.
							DeploymentDesigner.SortSolution(btnWork, RegistryScope.SortSolution(14278));
							MenuEditor.SortSolution(btnWork, DirectoryScope.SortSolution());
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(18923));
						}
						// This runs after both branches above, so when isDown passes, its text
						// replaces whatever worktext was just given.
						if ((isDown ? 1 : 0) != AssistantManager.SortSolution(14432))
						{
							// isDown is a field that this handler only reads. Its text goes last,
							// so it wins over both branches above.
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22907));
						}
						// DatabaseSerializer is reached only when both the DiskCollection check
						// and IsDirectoryEmpty pass on the same path. The path is rebuilt from
						// ControlType on each call.
						if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14436))
						{
							// IsDirectoryEmpty receives the same path the DiskCollection check
							// just used. The path is rebuilt from ControlType and
							// RegistryScope(16212) for each of the three calls.
							if ((IsDirectoryEmpty(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14440))
							{
								// DatabaseSerializer gets that path and a flag from
								// AssistantManager. It is reached only when both nested tests
								// pass.
								DatabaseSerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), AssistantManager.SortSolution(14444) != 0);
							}
						}
						// HidePciture ends every branch that runs, after the list and path checks.
						this.HidePciture();
					}
					else if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedPage), RegistryScope.SortSolution(1720)) ? 1 : 0) != AssistantManager.SortSolution(14448))
					{
						TabP = RegistryScope.SortSolution(16008);
						try
						{
							// NavigateSolution and FormatStub share one try with an empty catch.
							// If NavigateSolution throws, FormatStub is skipped silently.
							ComponentManager.SortSolution(this, new Action(NavigateSolution));
							ComponentManager.SortSolution(this, new Action(FormatStub));
						}
						catch
						{
						}
						expand = AssistantManager.SortSolution(14452) != 0;
						// This branch tests UpsDown alone. Its passing text, RegistryScope(22717),
						// differs from the first branch's text.
						if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsDown)) == AssistantManager.SortSolution(14456) ? 1 : 0) != AssistantManager.SortSolution(14460))
						{
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22717));
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14464) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14468) != 0);
						}
						else
						{
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14472) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14476) != 0);
							// btnWork gets RegistryScope(20129) and an XmlFileLayout result
							// instead of the DirectoryScope pair used in the first branch.
							DeploymentDesigner.SortSolution(btnWork, RegistryScope.SortSolution(20129));
							MenuEditor.SortSolution(btnWork, XmlFileLayout.SortSolution());
							// worktext is set once here, after the btnWork changes, with no
							// clearing step before it.
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22764));
						}
						if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14480))
						{
							if ((IsDirectoryEmpty(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14484))
							{
								DatabaseSerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), AssistantManager.SortSolution(14488) != 0);
							}
						}
						this.HidePciture();
					}
					else if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedPage), RegistryScope.SortSolution(1758)) ? 1 : 0) != AssistantManager.SortSolution(14492))
					{
						TabP = RegistryScope.SortSolution(16044);
						try
						{
							// SaveAddin and then ShowForm share one try. As in the second branch,
							// a throw in the first skips the second.
							ComponentManager.SortSolution(this, new Action(SaveAddin));
							ComponentManager.SortSolution(this, new Action(ShowForm));
						}
						catch
						{
						}
						expand = AssistantManager.SortSolution(14496) != 0;
						// Only UpsSupList is tested here, in the same form as the check in
						// FinishSupDelete, and the passing text RegistryScope(22860) is the same.
						if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)) == AssistantManager.SortSolution(14500) ? 1 : 0) != AssistantManager.SortSolution(14504))
						{
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22860));
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14508) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14512) != 0);
						}
						else
						{
							// When the check fails, worktext shows the ConfigFactory pattern
							// (leading text, UpsSupList's number, RegistryScope(4401) trailer)
							// that FinishSupDelete uses for the column.
							DeploymentDesigner.SortSolution(worktext, ConfigFactory.SortSolution(RegistryScope.SortSolution(22950), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsSupList)), RegistryScope.SortSolution(4401)));
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14516) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14520) != 0);
						}
						if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14524))
						{
							if ((IsDirectoryEmpty(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14528))
							{
								DatabaseSerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), AssistantManager.SortSolution(14532) != 0);
							}
						}
						this.HidePciture();
					}
					else if ((DomainQueue.SortSolution(LineLoader.SortSolution(selectedPage), RegistryScope.SortSolution(16070)) ? 1 : 0) != AssistantManager.SortSolution(14536))
					{
						// This branch calls no actions through ComponentManager. It rebuilds
						// UpsList from the files under the shared path.
						TabP = RegistryScope.SortSolution(16087);
						try
						{
							expand = AssistantManager.SortSolution(14540) != 0;
							// PaneSerializer gets UpsList's PartitionTable. This is the same call
							// FetchLists makes on the other three lists before they are reset, so
							// each visit starts from it.
							PaneSerializer.SortSolution(PartitionTable.SortSolution(UpsList));
							ListViewItem item = null;
							// The file list comes from the shared ControlType path, the
							// RegistryScope(16235) text and a SearchOption cast from
							// AssistantManager. An empty result skips the loop, and the count
							// check below then decides the texts.
							String[] files = ActivitySerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), RegistryScope.SortSolution(16235), (SearchOption)AssistantManager.SortSolution(14544));
							// Both the start index and the step come from AssistantManager. With a
							// start of 0 and a step of 1, every file is visited once in array
							// order.
							for (int index = AssistantManager.SortSolution(14548); index < files.Length; index += AssistantManager.SortSolution(14560))
							{
								String file = files[index];
								// DirectoryDesigner supplies a new item for each file. Reusing the
								// outer item variable carries no state between passes, because it
								// is replaced here.
								item = DirectoryDesigner.SortSolution();
								// The item gets a value from ViewOptions of the file and an entry
								// under ActivityType holding the full path. SymbolDesigner and
								// ConditionType then get the file and a constant.
								PluginCollection.SortSolution(item, ViewOptions.SortSolution(file));
								PathEditor.SortSolution(ActivityType.SortSolution(item), file);
								SymbolDesigner.SortSolution(item, file);
								ConditionType.SortSolution(item, AssistantManager.SortSolution(14552));
								// Whether the item is added depends on what NodeLayout finds in UpsList
								// for the item's DockingPaneSet value. Repeated files can
								// therefore be kept out of the list.
								if ((NodeLayout.SortSolution(UpsList, DockingPaneSet.SortSolution(item)) == null ? 1 : 0) != AssistantManager.SortSolution(14556))
								{
									// MenuItemHelper adds the item to UpsList's PartitionTable
									// only when the lookup test passes. Otherwise the item is left
									// unused.
									MenuItemHelper.SortSolution(PartitionTable.SortSolution(UpsList), item);
								}
							}
							// After the loop, UpsList's number is compared with a constant. The
							// result decides between RegistryScope(19074) and RegistryScope(22995)
							// and the matching btnWork and seperator flags.
							if ((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(UpsList)) == AssistantManager.SortSolution(14564) ? 1 : 0) != AssistantManager.SortSolution(14568))
							{
								DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(19074));
								ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14572) != 0);
								ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14576) != 0);
							}
							else
							{
								DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(22995));
								ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14580) != 0);
								ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14584) != 0);
							}
						}
						catch
						{
						}
						// This runs even when the try above threw. A missing path therefore
						// overrides the worktext text and btnWork/seperator states chosen there.
						if (!DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))))
						{
							// The same RegistryScope(19074) text and flag writes appear in the
							// branch above, so a missing path looks the same to the user as that
							// outcome.
							DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(19074));
							ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14588) != 0);
							ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14592) != 0);
						}
						// The existence check is repeated with its own constant. When the path is
						// missing, the DatabaseSerializer block is skipped.
						if ((DiskCollection.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14596))
						{
							if ((IsDirectoryEmpty(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212))) ? 1 : 0) != AssistantManager.SortSolution(14600))
							{
								DatabaseSerializer.SortSolution(TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16212)), AssistantManager.SortSolution(14604) != 0);
							}
						}
						// HidePciture runs whether the file scan succeeded or its exception was
						// dropped.
						this.HidePciture();
					}
				}
			}
			catch (Exception error)
			{
				EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
		}
		/// <summary>
		/// Startup clears and reloads the three lists, resets the controls and makes sure the
		/// working folder and two settings files exist. Only then does it start InitializeWorkspace.
		/// </summary>
		private void FetchLists(object e, EventArgs m)
		{
			try
			{
				// PathFactory receives this form and DLocation. InitializeWorkspace makes the same
				// call at the start of its try.
				PathFactory.SortSolution(this, DLocation);
				// DisposeTrayIcons and PackageSettings on clone are repeated in the same order
				// inside InitializeWorkspace.
				this.DisposeTrayIcons();
				PackageSettings.SortSolution(clone);
				// busy is set from AssistantManager here and set again from a different constant
				// in InitializeWorkspace.
				busy = AssistantManager.SortSolution(14608) != 0;
				ToolboxService.SortSolution(ProgressBar, AssistantManager.SortSolution(14612));
				ConfigDesigner.SortSolution(ProgressBar, AssistantManager.SortSolution(14616) != 0);
				// PaneSerializer runs on each list's PartitionTable before UpdateColumnDisplay
				// gets the list cast to ListView.
				PaneSerializer.SortSolution(PartitionTable.SortSolution(MainList));
				PaneSerializer.SortSolution(PartitionTable.SortSolution(UpsDown));
				PaneSerializer.SortSolution(PartitionTable.SortSolution(UpsSupList));
				this.UpdateColumnDisplay((ListView)MainList);
				this.UpdateColumnDisplay((ListView)UpsDown);
				this.UpdateColumnDisplay((ListView)UpsSupList);
				// Each list's selected element gets the RegistryScope(1966) text.
				// InitializeWorkspace repeats these three lines with its own index constants.
				WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(MainList), AssistantManager.SortSolution(14620)), RegistryScope.SortSolution(1966));
				WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsDown), AssistantManager.SortSolution(14624)), RegistryScope.SortSolution(1966));
				WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(14628)), RegistryScope.SortSolution(1966));
				// AutoResizeColumns is called only for MainList here. The other two lists are not
				// resized in this method.
				AutoResizeColumns((ListView)MainList);
				WindowSite.SortSolution(info, AssistantManager.SortSolution(14632) != 0);
				WindowSite.SortSolution(tabLayout, AssistantManager.SortSolution(14636) != 0);
				// TextFileSettings receives this form and NodeSite's result. It runs between the
				// tab flags and the btnWork flags.
				TextFileSettings.SortSolution(this, NodeSite.SortSolution());
				ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14640) != 0);
				ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14644) != 0);
				// loadLists gets RegistryScope(23040). InitializeWorkspace reads loadLists through
				// RegistryConverter both to decide whether to continue and to look up the path
				// suffix.
				ActivatorInvoker.SortSolution(loadLists, RegistryScope.SortSolution(23040));
				// These three tab texts match those that InitializeWorkspace sets. Both differ
				// from the count texts that FinishSupDelete builds.
				ActivatorInvoker.SortSolution(tabPage1, RegistryScope.SortSolution(15687));
				ActivatorInvoker.SortSolution(tabPage2, RegistryScope.SortSolution(15987));
				ActivatorInvoker.SortSolution(tabPage3, RegistryScope.SortSolution(16023));
				// tabLayout starts with the same RegistryScope(1684) text that the first branch of the
				// mouse handler compares selectedPage against.
				ToolboxSettings.SortSolution(tabLayout, RegistryScope.SortSolution(1684));
				// worktext shows RegistryScope(23079) while startup continues. InitializeWorkspace
				// later clears it and sets RegistryScope(23120).
				DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(23079));
				// DiskCollection tests the Temp folder path, while GroupToken tests the two file
				// paths below. These are the same tests the mouse handler uses on folders.
				bool exists = DiskCollection.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11757)));
				if (exists == false)
				{
					// Creates the folder at this path when the check finds it missing. The files
					// below are placed under the same Temp root.
					DirectoryInfo created = EditorTree.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11757)));
				}
				// Each file is written by QueueDictionary only when GroupToken reports it missing.
				// An existing file keeps its content.
				exists = GroupToken.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11766)));
				if (exists == false)
				{
					QueueDictionary.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11766)), BuilderType.SortSolution());
				}
				exists = GroupToken.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11789)));
				if (exists == false)
				{
					// The second file gets ViewDictionary's content, where the first got
					// BuilderType's.
					QueueDictionary.SortSolution(TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11789)), ViewDictionary.SortSolution());
				}
				// SzPath holds the same path as the file written just above. The check below shows
				// whether that write took effect.
				SzPath = TextFileEditor.SortSolution(Temp, RegistryScope.SortSolution(11789));
				// GroupToken is run again on SzPath after the write, rather than reusing the
				// earlier result.
				exists = GroupToken.SortSolution(SzPath);
				if (exists == false)
				{
					// When the file still does not exist, the error is shown and the method
					// returns. InitializeWorkspace is then never started.
					EmulatorConverter.SortSolution(this, StreamCollection.SortSolution(ViewOptions.SortSolution(SzPath), RegistryScope.SortSolution(11812), Temp, RegistryScope.SortSolution(11905)), TextFileEditor.SortSolution(RegistryScope.SortSolution(11936), ViewOptions.SortSolution(SzPath)));
					return;
				}
				// InitializeWorkspace is wrapped in a ThreadStart here and handed to ToolboxTree.
				// Startup therefore returns without waiting for the lists to fill.
				thrDownload = ProjectResolver.SortSolution(new ThreadStart(this.InitializeWorkspace));
				// thrDownload keeps what ProjectResolver made from the ThreadStart, and
				// ToolboxTree then receives it.
				ToolboxTree.SortSolution(thrDownload);
			}
			catch (Exception error)
			{
				// An exception anywhere above, including the file writes, reaches this report. In
				// that case InitializeWorkspace is not handed on.
				EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
		}
		/// <summary>
		/// Runs from the ThreadStart created in FetchLists. Each of its three list loads has its
		/// own catch, and an outer catch covers the rest.
		/// </summary>
		private void InitializeWorkspace()
		{
			// DLang is called before the try, so an exception from it escapes this method instead
			// of being reported.
			DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
			try
			{
				// PathFactory is called again with DLocation before loadLists is checked.
				PathFactory.SortSolution(this, DLocation);
				// The single | on bools evaluates both sides, so PluginEditor and NodeSerializer
				// are always called on loadLists's value.
				if (((PluginEditor.SortSolution(RegistryConverter.SortSolution(loadLists), RegistryScope.SortSolution(18888)) | (NodeSerializer.SortSolution(RegistryConverter.SortSolution(loadLists)) ? 1 : 0) == AssistantManager.SortSolution(14648)) ? 1 : 0) != AssistantManager.SortSolution(14652))
				{
					// context keeps this form in ng, and its SortSolution is handed to ComponentManager
					// further down. currentUri must be complete before that hand-off.
					OutlineEditor.NodeSettings context = new OutlineEditor.NodeSettings();
					// ng is given this form before any controls change, so the context carries the
					// form when ComponentManager later runs its SortSolution.
					context.ng = this;
					this.DisposeTrayIcons();
					// FunctionStream gets tabLayout and tabPage1 before the lists and controls are
					// reset.
					FunctionStream.SortSolution(tabLayout, tabPage1);
					// Each list receives a ClientSerializer value cast from its own
					// AssistantManager constant.
					MainList.SortSolution((ClientSerializer)AssistantManager.SortSolution(14656));
					UpsDown.SortSolution((ClientSerializer)AssistantManager.SortSolution(14660));
					UpsSupList.SortSolution((ClientSerializer)AssistantManager.SortSolution(14664));
					PackageSettings.SortSolution(clone);
					// busy and SSLoad are set here, on this path only. If the loadLists check
					// fails, both keep their earlier values.
					busy = AssistantManager.SortSolution(14668) != 0;
					SSLoad = AssistantManager.SortSolution(14672) != 0;
					DeploymentDesigner.SortSolution(worktext, "");
					WindowSite.SortSolution(info, AssistantManager.SortSolution(14676) != 0);
					WindowSite.SortSolution(tabLayout, AssistantManager.SortSolution(14680) != 0);
					ConfigDesigner.SortSolution(btnWork, AssistantManager.SortSolution(14684) != 0);
					ConfigDesigner.SortSolution(seperator, AssistantManager.SortSolution(14688) != 0);
					// btnWork gets the same text and DirectoryScope pair that the first
					// mouse-handler branch gives it.
					DeploymentDesigner.SortSolution(btnWork, RegistryScope.SortSolution(14278));
					MenuEditor.SortSolution(btnWork, DirectoryScope.SortSolution());
					ActivatorInvoker.SortSolution(tabPage1, RegistryScope.SortSolution(15687));
					ActivatorInvoker.SortSolution(tabPage2, RegistryScope.SortSolution(15987));
					ActivatorInvoker.SortSolution(tabPage3, RegistryScope.SortSolution(16023));
					// The three lists go through PaneSerializer a second time, after FetchLists
					// already did this.
					PaneSerializer.SortSolution(PartitionTable.SortSolution(MainList));
					PaneSerializer.SortSolution(PartitionTable.SortSolution(UpsDown));
					PaneSerializer.SortSolution(PartitionTable.SortSolution(UpsSupList));
					// AllocateProject, HideConnection and DisconnectStore are handed to
					// ComponentManager in that order, before the list elements get their texts.
					// RemoveServer follows after them.
					ComponentManager.SortSolution(this, new Action(AllocateProject));
					ComponentManager.SortSolution(this, new Action(HideConnection));
					ComponentManager.SortSolution(this, new Action(DisconnectStore));
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(MainList), AssistantManager.SortSolution(14692)), RegistryScope.SortSolution(1966));
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsDown), AssistantManager.SortSolution(14696)), RegistryScope.SortSolution(1966));
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(UpsSupList), AssistantManager.SortSolution(14700)), RegistryScope.SortSolution(1966));
					ComponentManager.SortSolution(this, new Action(RemoveServer));
					DeploymentDesigner.SortSolution(worktext, RegistryScope.SortSolution(23120));
					// MemoryCollection and then TrimWorkingSet run once the controls are reset and
					// before the path is built.
					MemoryCollection.SortSolution();
					this.TrimWorkingSet();
					// currentUri starts as this base path. A null listName, or a listName not found in
					// the dictionary, leaves it unchanged.
					context.currentUri = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(16244));
					// listName is read from loadLists again rather than reused from the check
					// above. A null value skips the lookup, so currentUri keeps its base path.
					String listName = RegistryConverter.SortSolution(loadLists);
					if (listName != null)
					{
						// uriPosition is a static on ActionAttribute. It is built on the first
						// call that has a non-null listName and reused on later calls. The
						// fourteen ActionSet calls each add one RegistryScope key with an
						// AssistantManager value.
						if (ActionAttribute.uriPosition == null)
						{
							// TextFileService creates the map from an AssistantManager value
							// before the entries are added.
							Dictionary<String, int> listMap = TextFileService.SortSolution(AssistantManager.SortSolution(14704));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17621), AssistantManager.SortSolution(14708));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17792), AssistantManager.SortSolution(14712));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17279), AssistantManager.SortSolution(14716));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17450), AssistantManager.SortSolution(14720));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(16937), AssistantManager.SortSolution(14724));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17108), AssistantManager.SortSolution(14728));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(16269), AssistantManager.SortSolution(14732));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(16432), AssistantManager.SortSolution(14736));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(16595), AssistantManager.SortSolution(14740));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(16766), AssistantManager.SortSolution(14744));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(17963), AssistantManager.SortSolution(14748));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(18166), AssistantManager.SortSolution(14752));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(18369), AssistantManager.SortSolution(14756));
							ActionSet.SortSolution(listMap, RegistryScope.SortSolution(18536), AssistantManager.SortSolution(14760));
							// The static is assigned only after all fourteen entries are in the
							// local map.
							ActionAttribute.uriPosition = listMap;
						}
						// listIndex starts at 0. If ConnectionList finds no entry, the switch is
						// never reached and the base path stays.
						int listIndex = 0;
						// listIndex is filled by the lookup and picks one of the suffixes below. A value
						// outside 0 to 13 matches no case and adds nothing.
						if (ConnectionList.SortSolution(ActionAttribute.uriPosition, listName, ref listIndex))
						{
							// Each case adds one RegistryScope suffix to the base path. For
							// example, an index of 2 makes currentUri the base joined with
							// RegistryScope(23283).
							switch (listIndex)
							{
							case 0:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23213));
								break;
							case 1:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23248));
								break;
							case 2:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23283));
								break;
							case 3:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23318));
								break;
							case 4:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23353));
								break;
							case 5:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23388));
								break;
							case 6:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23423));
								break;
							case 7:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23454));
								break;
							case 8:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23485));
								break;
							case 9:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23520));
								break;
							case 10:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23555));
								break;
							case 11:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23606));
								break;
							case 12:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23657));
								break;
							case 13:
								context.currentUri = TextFileEditor.SortSolution(context.currentUri, RegistryScope.SortSolution(23690));
								break;
							}
						}
					}
					try
					{
						// ImageLoader and EmulatorProvider wrap each hand-off on the list
						// concerned. The first two blocks use MainList and the third uses
						// UpsSupList.
						ImageLoader.SortSolution(MainList);
						// context.SortSolution is handed to ComponentManager only now, after
						// currentUri is final.
						ComponentManager.SortSolution(this, new Action(context.SortSolution));
						EmulatorProvider.SortSolution(MainList);
					}
					catch (Exception error)
					{
						EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
					}
					try
					{
						ImageLoader.SortSolution(MainList);
						// This block is separate from the one above, so it still runs and calls
						// QuoteDirectory even if the context hand-off failed.
						ComponentManager.SortSolution(this, new Action(QuoteDirectory));
						EmulatorProvider.SortSolution(MainList);
					}
					catch (Exception error)
					{
						EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
					}
					try
					{
						ImageLoader.SortSolution(UpsSupList);
						// CloseAspect works on UpsSupList and runs even if both MainList blocks
						// reported errors.
						ComponentManager.SortSolution(this, new Action(CloseAspect));
						EmulatorProvider.SortSolution(UpsSupList);
					}
					catch (Exception error)
					{
						EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
					}
				}
			}
			catch (Exception error)
			{
				// This catch covers everything before the three blocks, such as the map build and
				// the control resets. The blocks report their own errors.
				EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
		}
	}
}
