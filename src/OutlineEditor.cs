/*
 * Drives a WinForms window holding several list views in tabs. InitializeInterface builds two
 * image lists and applies values to the controls, and the other instance methods sort, filter,
 * count, relabel and resize whichever list view they are given. A separate group of methods calls
 * the Win32 EmptyWorkingSet and SetProcessWorkingSetSize functions on process handles: for every
 * process Store returns, for a filtered subset, for those matching a name, or for one process.
 * ListActivator(string) reads a file through a CryptoStream built on a DES provider and returns
 * its text. The fields expand and sizer carry state from one call to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace WHDownloader
{
	public sealed partial class OutlineEditor : Form
	{
		/// <summary>
		/// Win32 SetProcessWorkingSetSize import; ReleaseMemory is its only caller here, passing a
		/// process handle with minimum and maximum bounds.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
		public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

		/// <summary>
		/// Win32 EmptyWorkingSet import, which asks Windows to remove as many pages as it can from
		/// the target process's working set. Every trim method below goes through it and ignores
		/// the returned bool, so a refused trim goes unnoticed.
		/// </summary>
		[DllImport("psapi.dll", EntryPoint = "EmptyWorkingSet")]
		public static extern bool EmptyWorkingSet(IntPtr hwProc);

		[DllImport("shell32.dll", EntryPoint = "SHChangeNotify")]
		private static extern void SHChangeNotify(int eventID, uint flags, IntPtr item1, IntPtr item2);

		/// <summary>
		/// Passes straight through to il with no checks or notification, so code using this
		/// property and code using il see the same object.
		/// </summary>
		public PcitureFactory dl
		{
			get
			{
				return il;
			}
			set
			{
				il = value;
			}
		}

		/// <summary>
		/// Runs control setup in one fixed order: form-level values, a first image list for
		/// tabLayout, tab page values, a second image list for the four list views, then
		/// per-control values. One empty catch covers the whole sequence, so an exception at any
		/// step silently skips every later step and leaves those controls unconfigured. New steps
		/// belong after the ones they depend on.
		/// </summary>
		private void InitializeInterface()
		{
			try
			{
				PartitionSerializer.SortSolution(this, PackageEditor.SortSolution());
				ActivatorInvoker.SortSolution(this, TextFileEditor.SortSolution(RegistryScope.SortSolution(16183), StubSet.SortSolution()));
				// The first list gets a ColorDepth and a Size read from AssistantManager before
				// entries are added. ImageList is a class, so tabLayout receives the same object
				// and not a copy.
				ImageList imageList = StubService.SortSolution();
				DockingPaneCollection.SortSolution(tabLayout, imageList);
				ProcessManager.SortSolution(imageList, (ColorDepth)AssistantManager.SortSolution(9636));
				PathSet.SortSolution(imageList, new Size(AssistantManager.SortSolution(9640), AssistantManager.SortSolution(9644)));
				LineCollection.SortSolution(imageList, OutlineService.SortSolution());
				// Entries are handed over in this order; if anything refers to them by position,
				// reordering these calls changes which image a position shows.
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList), FormProvider.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList), MenuItemEditor.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList), PackageLoader.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList), DatabaseDictionary.SortSolution());
				PartitionDictionary.SortSolution(tabPage1, AssistantManager.SortSolution(9648));
				PartitionDictionary.SortSolution(tabPage2, AssistantManager.SortSolution(9652));
				PartitionDictionary.SortSolution(tabPage3, AssistantManager.SortSolution(9656));
				PartitionDictionary.SortSolution(tabPage4, AssistantManager.SortSolution(9660));
				// The second list is set up the same way with its own ColorDepth and Size values,
				// gets nine entries, and is then passed to all four list views, so they share one
				// ImageList object.
				ImageList imageList2 = StubService.SortSolution();
				ProcessManager.SortSolution(imageList2, (ColorDepth)AssistantManager.SortSolution(9664));
				PathSet.SortSolution(imageList2, new Size(AssistantManager.SortSolution(9668), AssistantManager.SortSolution(9672)));
				LineCollection.SortSolution(imageList2, OutlineService.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), ServerLayout.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), CommandStream.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), ActivityScope.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), Function.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), ProcessDesigner.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), DockingPaneOptions.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), FunctionConverter.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), ConnectionResolver.SortSolution());
				ImageToken.SortSolution(BitmapCollection.SortSolution(imageList2), AspectDictionary.SortSolution());
				DeviceContext.SortSolution(MainList, imageList2);
				DeviceContext.SortSolution(UpsDown, imageList2);
				DeviceContext.SortSolution(UpsSupList, imageList2);
				DeviceContext.SortSolution(UpsList, imageList2);
				// From here each control receives one value through AssistantFactory or
				// MenuEditor. Several controls take values from the same source (PaneTable,
				// ConfigProvider, StoreDesigner, XmlFileLayout), and that source is called again
				// for each control.
				AssistantFactory.SortSolution(timerInstance, PaneTable.SortSolution());
				AssistantFactory.SortSolution(outputHandle, DialogLayout.SortSolution());
				AssistantFactory.SortSolution(actionButton, PackageHelper.SortSolution());
				AssistantFactory.SortSolution(dm, ConnectionStack.SortSolution());
				AssistantFactory.SortSolution(dk, FormResolver.SortSolution());
				MenuEditor.SortSolution(btnWork, DirectoryScope.SortSolution());
				MenuEditor.SortSolution(dp, ReferenceStream.SortSolution());
				MenuEditor.SortSolution(dq, XmlFileStack.SortSolution());
				MenuEditor.SortSolution(fo, XmlFileStack.SortSolution());
				MenuEditor.SortSolution(dr, Device.SortSolution());
				MenuEditor.SortSolution(du, StoreDesigner.SortSolution());
				MenuEditor.SortSolution(previousAddress, SelectionSite.SortSolution());
				MenuEditor.SortSolution(fn, SolutionDesigner.SortSolution());
				MenuEditor.SortSolution(fq, OutlineDesigner.SortSolution());
				MenuEditor.SortSolution(fr, LineStream.SortSolution());
				MenuEditor.SortSolution(dv, PaneTable.SortSolution());
				MenuEditor.SortSolution(cancelAvailable, ConfigProvider.SortSolution());
				MenuEditor.SortSolution(parentNode, XmlFileLayout.SortSolution());
				MenuEditor.SortSolution(parentHandler, PaneTable.SortSolution());
				MenuEditor.SortSolution(reasonList, ConfigProvider.SortSolution());
				MenuEditor.SortSolution(nextSession, PaneTable.SortSolution());
				MenuEditor.SortSolution(queryEnabled, ConfigProvider.SortSolution());
				MenuEditor.SortSolution(userDataToken, StoreDesigner.SortSolution());
				MenuEditor.SortSolution(childFilter, XmlFileLayout.SortSolution());
				MenuEditor.SortSolution(messageList, PaneTable.SortSolution());
				MenuEditor.SortSolution(handlerList, ConfigProvider.SortSolution());
				MenuEditor.SortSolution(firstWrapper, StoreDesigner.SortSolution());
				MenuEditor.SortSolution(rootLine, XmlFileLayout.SortSolution());
				MenuEditor.SortSolution(containerToken, Device.SortSolution());
				MenuEditor.SortSolution(keywordsID, ConnectionProvider.SortSolution());
			}
			catch
			{
			}
		}

		/// <summary>
		/// Trims every process from Store that passes the filter delegate. The delegate is built
		/// from SortSolution only while the static field im is null, and later calls reuse it. Each
		/// trim has its own try, so a process that fails does not stop the loop.
		/// </summary>
		private static void ListActivator()
		{
			Process[] processes = Store.SortSolution();
			if (im == null)
			{
				im = new Func<Process, bool>(SortSolution);
			}
			// The using block disposes the enumerator from ViewTable even if an exception ends the
			// loop early.
			using (IEnumerator<Process> enumerator = ViewTable.SortSolution(Enumerable.Where(processes, im)))
			{
				while (SelectionType.SortSolution(enumerator))
				{
					Process process2 = AssistantTable.SortSolution(enumerator);
					try
					{
						EmptyWorkingSet(ServerProvider.SortSolution(process2));
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Trims each process PluginToken returns for processName. The index starts at a value from
		/// AssistantManager and advances by another. The checked block makes an overflowing index
		/// throw OverflowException instead of wrapping. The array read sits outside the try, but a
		/// failed trim is swallowed and the loop moves on.
		/// </summary>
		public static void TrimWorkingSets(string processName)
		{
			checked
			{
				Process[] array = PluginToken.SortSolution(processName);
				Process process;
				for (int i = AssistantManager.SortSolution(9676); i < array.Length; i += AssistantManager.SortSolution(9680))
				{
					process = array[i];
					try
					{
						EmptyWorkingSet(ServerProvider.SortSolution(process));
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Trims the process ProjectType returns unless skip is set. When gw is true, skip comes
		/// from comparing SelectionInvoker's value with a threshold; otherwise a fixed
		/// AssistantManager value decides it. The inner try covers only the trim call, and the
		/// outer try also swallows failures while skip is computed.
		/// </summary>
		public void TrimWorkingSet()
		{
			try
			{
				bool skip = gw ? ((SelectionInvoker.SortSolution() > AssistantManager.SortSolution(9684) ? 1 : 0) == AssistantManager.SortSolution(9688)) : (AssistantManager.SortSolution(9692) != 0);
				if (!skip)
				{
					try
					{
						EmptyWorkingSet(ServerProvider.SortSolution(ProjectType.SortSolution()));
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Uses the same loop as the named overload, but over every process Store returns. i
		/// advances after the try/catch, so a failing process still moves the index forward.
		/// </summary>
		public static void TrimWorkingSets()
		{
			checked
			{
				Process[] processes = Store.SortSolution();
				int i = AssistantManager.SortSolution(9696);
				while (i < processes.Length)
				{
					try
					{
						EmptyWorkingSet(ServerProvider.SortSolution(processes[i]));
					}
					catch
					{
					}
					i += AssistantManager.SortSolution(9700);
				}
			}
		}

		/// <summary>
		/// Calls PartitionList and EmulatorFactory first. It then sets working-set bounds on the
		/// ProjectType process, but only when DockingPaneManager's value for IconSite, cast to int,
		/// passes the test. No step is guarded, so exceptions reach the caller.
		/// </summary>
		public void ReleaseMemory()
		{
			PartitionList.SortSolution();
			EmulatorFactory.SortSolution();
			// Tests throughout this file turn a bool into 0 or 1 and compare it with an
			// AssistantManager value, so the branch taken depends on that value as well as on the
			// condition.
			if ((((int)DockingPaneManager.SortSolution(IconSite.SortSolution()) == AssistantManager.SortSolution(9704)) ? 1 : 0) != AssistantManager.SortSolution(9708))
			{
				SetProcessWorkingSetSize(ServerProvider.SortSolution(ProjectType.SortSolution()), AssistantManager.SortSolution(9712), AssistantManager.SortSolution(9716));
			}
		}

		/// <summary>
		/// Handles a collapse or expand request. The expand field picks the branch and is
		/// reassigned in each branch from an AssistantManager value, so state carries into the next
		/// call. Only MainList, UpsDown and UpsSupList receive a ClientSerializer value; for any
		/// other list, UpsList included, only expand changes. Exceptions are swallowed.
		/// </summary>
		private void ToggleGroupCollapse(ListView listView)
		{
			try
			{
				if (!expand)
				{
					expand = AssistantManager.SortSolution(9720) != 0;
					if (((listView == MainList) ? 1 : 0) != AssistantManager.SortSolution(9724))
					{
						MainList.SortSolution((ClientSerializer)AssistantManager.SortSolution(9728));
					}
					else if (((listView == UpsDown) ? 1 : 0) != AssistantManager.SortSolution(9732))
					{
						UpsDown.SortSolution((ClientSerializer)AssistantManager.SortSolution(9736));
					}
					else if (((listView == UpsSupList) ? 1 : 0) != AssistantManager.SortSolution(9740))
					{
						UpsSupList.SortSolution((ClientSerializer)AssistantManager.SortSolution(9744));
					}
				}
				else
				{
					expand = AssistantManager.SortSolution(9748) != 0;
					if (((listView == MainList) ? 1 : 0) != AssistantManager.SortSolution(9752))
					{
						MainList.SortSolution((ClientSerializer)AssistantManager.SortSolution(9756));
					}
					else if (((listView == UpsDown) ? 1 : 0) != AssistantManager.SortSolution(9760))
					{
						UpsDown.SortSolution((ClientSerializer)AssistantManager.SortSolution(9764));
					}
					else if (((listView == UpsSupList) ? 1 : 0) != AssistantManager.SortSolution(9768))
					{
						UpsSupList.SortSolution((ClientSerializer)AssistantManager.SortSolution(9772));
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Formats a numeric size by tiers. size is compared with a threshold; if it passes, it is
		/// formatted and returned, otherwise it is divided and the next tier is tried, up to four
		/// divisions. The first tier has its own format string and no suffix, and every later tier
		/// shares one format and appends its own suffix. For example, a value that goes on past
		/// three tiers is divided three times and returned with the fourth tier's suffix.
		/// </summary>
		public static string ToSizeString(double size)
		{
			CultureInfo culture = QueueManager.SortSolution();
			if (((size < AssistantManager.nv(9776)) ? 1 : 0) != AssistantManager.SortSolution(9784))
			{
				// size is passed by ref, but it is this method's own parameter copy, so the
				// caller's variable never changes.
				return FileSite.SortSolution(ref size, RegistryScope.SortSolution(8427), culture);
			}
			size /= AssistantManager.nv(9788);
			if (((size < AssistantManager.nv(9796)) ? 1 : 0) != AssistantManager.SortSolution(9804))
			{
				return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), culture), RegistryScope.SortSolution(2280));
			}
			size /= AssistantManager.nv(9808);
			if (((size < AssistantManager.nv(9816)) ? 1 : 0) != AssistantManager.SortSolution(9824))
			{
				return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), culture), RegistryScope.SortSolution(2287));
			}
			size /= AssistantManager.nv(9828);
			if (((size < AssistantManager.nv(9836)) ? 1 : 0) != AssistantManager.SortSolution(9844))
			{
				return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), culture), RegistryScope.SortSolution(2294));
			}
			size /= AssistantManager.nv(9848);
			// A value that passes every test lands here after four divisions and always gets the
			// last suffix, however large it is.
			return TextFileEditor.SortSolution(FileSite.SortSolution(ref size, RegistryScope.SortSolution(8446), culture), RegistryScope.SortSolution(8459));
		}

		/// <summary>
		/// Turns a size string with a unit marker into a number and formats it through PageTable.
		/// Three markers each select a chain of one, two or three multiplying factors, and text
		/// with none of them keeps the parsed number. If no parse branch runs, num keeps its
		/// starting value from AssistantManager. Any exception returns a fixed RegistryScope string
		/// instead of propagating.
		/// </summary>
		private string of(string text)
		{
			double result;
			double num = AssistantManager.nv(9856);
			// checked applies only to integer offset arithmetic; the double multiplications below
			// never throw and can reach infinity instead.
			checked
			{
				try
				{
					// flag decides whether the first parse runs. A match on the first or third
					// marker fixes it from an AssistantManager value; otherwise it follows the
					// match on the second marker.
					int flag;
					if (XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8477)) || XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8487)))
					{
						flag = AssistantManager.SortSolution(9868);
					}
					else
					{
						flag = (((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8482)) ? 1 : 0) == AssistantManager.SortSolution(9864)) ? 1 : 0);
					}
					if (flag == 0)
					{
						AssistantCollection.SortSolution(BitmapLoader.SortSolution(text, AssistantManager.SortSolution(9872), DatabaseSettings.SortSolution(text) - AssistantManager.SortSolution(9876)), ref num);
					}
					// A match on the fourth marker parses again with its own offsets and
					// overwrites whatever the first parse stored in num.
					if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8466)) ? 1 : 0) != AssistantManager.SortSolution(9880))
					{
						AssistantCollection.SortSolution(BitmapLoader.SortSolution(text, AssistantManager.SortSolution(9884), DatabaseSettings.SortSolution(text) - AssistantManager.SortSolution(9888)), ref num);
					}
					// The chains are tested in this order, so text matching more than one marker
					// gets only the first listed chain. For example, a second-marker match with
					// num 3 and factors f and g gives 3·f·g.
					if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8477)) ? 1 : 0) != AssistantManager.SortSolution(9892))
					{
						result = num * AssistantManager.nv(9896);
					}
					else if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8482)) ? 1 : 0) != AssistantManager.SortSolution(9904))
					{
						result = num * AssistantManager.nv(9908) * AssistantManager.nv(9916);
					}
					else if ((XmlFileSite.SortSolution(ResourceInvoker.SortSolution(text), RegistryScope.SortSolution(8487)) ? 1 : 0) != AssistantManager.SortSolution(9924))
					{
						result = num * AssistantManager.nv(9928) * AssistantManager.nv(9936) * AssistantManager.nv(9944);
					}
					else
					{
						result = num;
					}
				}
				catch
				{
					return RegistryScope.SortSolution(2301);
				}
				return PageTable.SortSolution(ref result, ClientAttribute.SortSolution());
			}
		}

		/// <summary>
		/// Sorts a list when a column header is clicked. Nothing happens for a null list or for one
		/// whose MenuItemDesigner value fails the threshold test. Otherwise the comparer in sizer
		/// is reused, or created and attached, and its column and order are updated before
		/// DialogLoader is called on the list. Exceptions are swallowed.
		/// </summary>
		private void SortListOnColumnClick(ListView listView, ColumnClickEventArgs args)
		{
			try
			{
				int skip;
				if (listView != null)
				{
					skip = (((MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)) > AssistantManager.SortSolution(9952)) ? 1 : 0) == AssistantManager.SortSolution(9956)) ? 1 : 0;
				}
				else
				{
					skip = AssistantManager.SortSolution(9960);
				}
				if (skip == 0)
				{
					// sizer is one field shared by every list. A new DeviceDictionary replaces it
					// only when hasSorter works out to 0, which depends on this list's
					// ResourceList value, on whether sizer is null, and on AssistantManager
					// values. Otherwise the comparer keeps the column and order left by the
					// previous click, possibly on another list.
					int hasSorter = (ResourceList.SortSolution(listView) == null) ? AssistantManager.SortSolution(9968) : ((((sizer == null) ? 1 : 0) == AssistantManager.SortSolution(9964)) ? 1 : 0);
					if (hasSorter == 0)
					{
						sizer = new DeviceDictionary();
						StubStack.SortSolution(listView, sizer);
					}
					// PaneOptions gives the clicked column. If it matches the comparer's column,
					// the order flips between two SortOrder values; if not, the column changes and
					// the order resets to a fixed value.
					if (((PaneOptions.SortSolution(args) == sizer.get_SortSolution()) ? 1 : 0) != AssistantManager.SortSolution(9972))
					{
						if ((((int)sizer.SortSolution() == AssistantManager.SortSolution(9976)) ? 1 : 0) != AssistantManager.SortSolution(9980))
						{
							sizer.set_SortSolution((SortOrder)AssistantManager.SortSolution(9984));
						}
						else
						{
							sizer.set_SortSolution((SortOrder)AssistantManager.SortSolution(9988));
						}
					}
					else
					{
						sizer.set_SortSolution(PaneOptions.SortSolution(args));
						sizer.set_SortSolution((SortOrder)AssistantManager.SortSolution(9992));
					}
					DialogLoader.SortSolution(listView);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reports whether AssistantSerializer yields no entries for path; Enumerable.Any stops as
		/// soon as one element appears.
		/// </summary>
		public bool IsDirectoryEmpty(string path)
		{
			return (Enumerable.Any(AssistantSerializer.SortSolution(path)) ? 1 : 0) == AssistantManager.SortSolution(10168);
		}

		/// <summary>
		/// Splits path on one separator string with options read from AssistantManager and returns
		/// the final piece. If the split yields nothing, Enumerable.Last throws
		/// InvalidOperationException, and this method does not catch it.
		/// </summary>
		private string GetLastSegment(string path)
		{
			string text = path;
			string[] separators = new string[AssistantManager.SortSolution(10172)];
			separators[AssistantManager.SortSolution(10176)] = RegistryScope.SortSolution(19121);
			return Enumerable.Last(ActivityEventArgs.SortSolution(text, separators, (StringSplitOptions)AssistantManager.SortSolution(10180)));
		}

		/// <summary>
		/// Marks list items that match searchText. The item's text and searchText go through the
		/// same transform, first ResourceInvoker and then OptionsCollection, and two comparisons
		/// are tried on each pair. The non-short-circuit | evaluates all four every time. This
		/// method never clears a mark it set earlier.
		/// </summary>
		private void FilterListItems(ListView listView, string searchText)
		{
			try
			{
				IEnumerator enumerator = AddinProvider.SortSolution(PartitionTable.SortSolution(listView));
				try
				{
					while (SelectionType.SortSolution(enumerator))
					{
						ListViewItem listViewItem = (ListViewItem)SolutionList.SortSolution(enumerator);
						bool found = VectorHelper.SortSolution(ResourceInvoker.SortSolution(DockingPaneSet.SortSolution(listViewItem)), ResourceInvoker.SortSolution(searchText)) | EditorList.SortSolution(ResourceInvoker.SortSolution(DockingPaneSet.SortSolution(listViewItem)), ResourceInvoker.SortSolution(searchText)) | VectorHelper.SortSolution(OptionsCollection.SortSolution(DockingPaneSet.SortSolution(listViewItem)), OptionsCollection.SortSolution(searchText)) | EditorList.SortSolution(OptionsCollection.SortSolution(DockingPaneSet.SortSolution(listViewItem)), OptionsCollection.SortSolution(searchText));
						if ((found ? 1 : 0) != AssistantManager.SortSolution(10184))
						{
							// The two property writes sit between matching AspectTree calls on the
							// item.
							AspectTree.SortSolution(listViewItem);
							ComponentStack.SortSolution(listViewItem, AssistantManager.SortSolution(10188) != 0);
							ComponentInfo.SortSolution(listViewItem, TemplateSettings.SortSolution());
							AspectTree.SortSolution(listViewItem);
						}
					}
				}
				finally
				{
					// Disposes the enumerator when it implements IDisposable, matching what a
					// foreach loop does on exit.
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						Image.SortSolution(disposable);
					}
				}
			}
			catch (Exception ex)
			{
				// The dialog text comes from the exception, with a fixed caption; the returned
				// DialogResult is not used.
				DialogResult dialogResult = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(ex), RegistryScope.SortSolution(2821));
			}
		}

		/// <summary>
		/// Walks the items of one group of listView, chosen by an index from AssistantManager.
		/// PartitionAttribute picks the branch, and each branch writes its own AssistantManager
		/// bool through PathSettings. Every write is bracketed by ImageLoader before and
		/// EmulatorProvider after, once per item. Any failure shows a fixed message instead of the
		/// exception text.
		/// </summary>
		private void InvertGroupChecks(ListView listView)
		{
			try
			{
				IEnumerator enumerator = AddinProvider.SortSolution(StubLoader.SortSolution(ImageManager.SortSolution(DriveScope.SortSolution(PathEventArgs.SortSolution(listView), AssistantManager.SortSolution(10192)))));
				try
				{
					while (SelectionType.SortSolution(enumerator))
					{
						ListViewItem listViewItem = (ListViewItem)SolutionList.SortSolution(enumerator);
						if ((PartitionAttribute.SortSolution(listViewItem) ? 1 : 0) != AssistantManager.SortSolution(10196))
						{
							ImageLoader.SortSolution(listView);
							PathSettings.SortSolution(listViewItem, AssistantManager.SortSolution(10200) != 0);
							EmulatorProvider.SortSolution(listView);
						}
						else
						{
							ImageLoader.SortSolution(listView);
							PathSettings.SortSolution(listViewItem, AssistantManager.SortSolution(10204) != 0);
							EmulatorProvider.SortSolution(listView);
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						Image.SortSolution(disposable);
					}
				}
			}
			catch
			{
				DialogResult dialogResult = EmulatorConverter.SortSolution(this, RegistryScope.SortSolution(8492), RegistryScope.SortSolution(8555));
			}
		}

		/// <summary>
		/// Labels one column header of the four known lists. The header at an AssistantManager
		/// index gets text built from a leading string, the list's numeric value from
		/// MenuItemDesigner, and a trailing string. UpsList has its own leading string, and the
		/// other three share one. Other lists are left alone. UpdateColumnDisplay repeats this
		/// logic, so a change here usually needs mirroring there.
		/// </summary>
		public void UpdateColumn(ListView listView)
		{
			try
			{
				if (((listView == UpsList) ? 1 : 0) != AssistantManager.SortSolution(10208))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10212)), ConfigFactory.SortSolution(RegistryScope.SortSolution(18746), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == MainList) ? 1 : 0) != AssistantManager.SortSolution(10216))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10220)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == UpsDown) ? 1 : 0) != AssistantManager.SortSolution(10224))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10228)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == UpsSupList) ? 1 : 0) != AssistantManager.SortSolution(10232))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10236)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Has the same branches and text as UpdateColumn but its own AssistantManager indices, so
		/// the two can target different columns.
		/// </summary>
		private void UpdateColumnDisplay(ListView listView)
		{
			try
			{
				if (((listView == UpsList) ? 1 : 0) != AssistantManager.SortSolution(10240))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10244)), ConfigFactory.SortSolution(RegistryScope.SortSolution(18746), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == MainList) ? 1 : 0) != AssistantManager.SortSolution(10248))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10252)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == UpsDown) ? 1 : 0) != AssistantManager.SortSolution(10256))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10260)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
				else if (((listView == UpsSupList) ? 1 : 0) != AssistantManager.SortSolution(10264))
				{
					WindowConverter.SortSolution(PaneInvoker.SortSolution(DomainAttribute.SortSolution(listView), AssistantManager.SortSolution(10268)), ConfigFactory.SortSolution(RegistryScope.SortSolution(8590), (object)MenuItemDesigner.SortSolution(PartitionTable.SortSolution(listView)), RegistryScope.SortSolution(4401)));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies one AssistantManager value to every column header of listView through
		/// DialogHelper.
		/// </summary>
		private void AlignColumnHeaders(ListView listView)
		{
			try
			{
				IEnumerator enumerator = ContextDictionary.SortSolution(DomainAttribute.SortSolution(listView));
				try
				{
					while (SelectionType.SortSolution(enumerator))
					{
						ColumnHeader columnHeader = (ColumnHeader)SolutionList.SortSolution(enumerator);
						DialogHelper.SortSolution(columnHeader, AssistantManager.SortSolution(10272));
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						Image.SortSolution(disposable);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loops over the columns, but each pass hands the whole list and one
		/// ColumnHeaderAutoResizeStyle to DatabaseLayout. columnHeader itself is never passed, so
		/// the column count only sets how many times the call runs.
		/// </summary>
		private void AutoResizeColumns(ListView listView)
		{
			try
			{
				IEnumerator enumerator = ContextDictionary.SortSolution(DomainAttribute.SortSolution(listView));
				try
				{
					while (SelectionType.SortSolution(enumerator))
					{
						ColumnHeader columnHeader = (ColumnHeader)SolutionList.SortSolution(enumerator);
						DatabaseLayout.SortSolution(listView, (ColumnHeaderAutoResizeStyle)AssistantManager.SortSolution(10276));
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						Image.SortSolution(disposable);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Appends a count to each group header. A header already holding the marker is first cut
		/// back to its text before a separator character. Then it is rebuilt from four pieces: the
		/// base text, a joining string, the numeric value for the group's items, and a closing
		/// string. If the joining string carries the marker, repeated calls replace the count
		/// instead of stacking it. An overflowing offset throws under checked, and the empty catch
		/// then ends the loop, leaving later groups unchanged.
		/// </summary>
		private void ShowGroupCounts(ListView listView)
		{
			checked
			{
				try
				{
					IEnumerator enumerator = PathSerializer.SortSolution(PluginInvoker.SortSolution(listView));
					try
					{
						while (SelectionType.SortSolution(enumerator))
						{
							ListViewGroup listViewGroup = (ListViewGroup)SolutionList.SortSolution(enumerator);
							if ((VectorHelper.SortSolution(PcitureStack.SortSolution(listViewGroup), RegistryScope.SortSolution(19124)) ? 1 : 0) != AssistantManager.SortSolution(10280))
							{
								AssemblyLoader.SortSolution(listViewGroup, BitmapLoader.SortSolution(PcitureStack.SortSolution(listViewGroup), AssistantManager.SortSolution(10284), DeploymentConverter.SortSolution(PcitureStack.SortSolution(listViewGroup), (char)AssistantManager.SortSolution(10288)) - AssistantManager.SortSolution(10292)));
							}
							// The array size and every slot index come from AssistantManager; the
							// pieces reach PackageSerializer in slot order.
							object[] parts = new object[AssistantManager.SortSolution(10296)];
							parts[AssistantManager.SortSolution(10300)] = PcitureStack.SortSolution(listViewGroup);
							parts[AssistantManager.SortSolution(10304)] = RegistryScope.SortSolution(8862);
							parts[AssistantManager.SortSolution(10308)] = MenuItemDesigner.SortSolution(StubLoader.SortSolution(listViewGroup));
							parts[AssistantManager.SortSolution(10312)] = RegistryScope.SortSolution(4401);
							AssemblyLoader.SortSolution(listViewGroup, PackageSerializer.SortSolution(parts));
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
							Image.SortSolution(disposable);
						}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// For each group whose header holds the marker, splits the header on one character and
		/// keeps only the piece at an AssistantManager index. Headers without the marker are
		/// untouched. An index beyond the pieces throws, which silently ends the loop for the
		/// remaining groups.
		/// </summary>
		private void HidePciture(ListView listView)
		{
			try
			{
				IEnumerator enumerator = PathSerializer.SortSolution(PluginInvoker.SortSolution(listView));
				try
				{
					while (SelectionType.SortSolution(enumerator))
					{
						ListViewGroup listViewGroup = (ListViewGroup)SolutionList.SortSolution(enumerator);
						if ((VectorHelper.SortSolution(PcitureStack.SortSolution(listViewGroup), RegistryScope.SortSolution(19124)) ? 1 : 0) != AssistantManager.SortSolution(10316))
						{
							char[] separators = new char[AssistantManager.SortSolution(10320)];
							separators[AssistantManager.SortSolution(10324)] = (char)AssistantManager.SortSolution(10328);
							AssemblyLoader.SortSolution(listViewGroup, BitmapInfo.SortSolution(PcitureStack.SortSolution(listViewGroup), separators)[AssistantManager.SortSolution(10332)]);
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						Image.SortSolution(disposable);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads the file at path through a CryptoStream built on a DESCryptoServiceProvider and
		/// returns its text. Two settings of the provider each get a byte array made the same way
		/// from the same inputs. The text read is passed with ResourceService's value through
		/// DialogTree and back through StoreManager before it fills the builder. On failure a
		/// dialog shows the exception text between two fixed strings, and the builder made at the
		/// start is returned unchanged.
		/// </summary>
		private static string ListActivator(string path)
		{
			StringBuilder stringBuilder = SymbolScope.SortSolution();
			try
			{
				DESCryptoServiceProvider provider = ActivityProvider.SortSolution();
				LineStack.SortSolution(provider, DialogTree.SortSolution(StreamStream.SortSolution(), RegistryScope.SortSolution(19127)));
				ProcessQueue.SortSolution(provider, DialogTree.SortSolution(StreamStream.SortSolution(), RegistryScope.SortSolution(19127)));
				using (FileStream fileStream = PackageStream.SortSolution(path, (FileMode)AssistantManager.SortSolution(10336), (FileAccess)AssistantManager.SortSolution(10340)))
				{
					ICryptoTransform transform = AddinSerializer.SortSolution(provider);
					// The CryptoStream is disposed before the FileStream. By default disposing a
					// CryptoStream also closes the stream beneath it, so the outer dispose finds
					// it already closed.
					using (CryptoStream cryptoStream = IconSet.SortSolution(fileStream, transform, (CryptoStreamMode)AssistantManager.SortSolution(10344)))
					{
						// Reading the CryptoStream to its end processes the final block.
						// Mismatched settings or a damaged file can throw here, and the catch then
						// handles it.
						string text = WindowContext.SortSolution(DeploymentLayout.SortSolution(cryptoStream));
						byte[] value = DialogTree.SortSolution(ResourceService.SortSolution(), text);
						stringBuilder = TreeNodeInfo.SortSolution(StoreManager.SortSolution(ResourceService.SortSolution(), Enumerable.ToArray(value)));
					}
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = DeploymentInfo.SortSolution(ContextScope.SortSolution(RegistryScope.SortSolution(19144), EditorFactory.SortSolution(ex), RegistryScope.SortSolution(19247)), RegistryScope.SortSolution(2821));
			}
			return CommandService.SortSolution(stringBuilder);
		}
	}
}
