/*
 * A Windows Forms editor form loads catalog records into two list views and can register a key
 * under HKEY_CLASSES_ROOT. LoadCatalog walks an XmlReader built from source, fills up to nine
 * record values by element name through a name map cached in the static
 * ActionAttribute.currentUri, then builds a ListViewItem with columns, a group and an image index.
 * A path built from DLocation, loadLists and the item's columns decides whether the item goes to
 * MainList, to UpsDown, or to neither, and each built item also adds an entry to clone. When the
 * whole read succeeds, BatchBuildPath is handed to ComponentManager. Register_WH writes two
 * registry keys and then calls SHChangeNotify, and both methods report any exception through the
 * same message call.
 */
namespace WHDownloader
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using Microsoft.Win32;
	
	public sealed partial class OutlineEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// This reads records from source and turns each one into a list item with columns, a group
		/// and an image index. Any exception ends the parse and is shown, and items added before it
		/// stay in the lists.
		/// </summary>
		void LoadCatalog(string source)
		{
			// fieldIndex receives, through the ref argument of the map lookup, the slot that the
			// current element name maps to, and the switch uses it to choose which record value to
			// fill.
			int fieldIndex = 0;
			ListViewItem item = null;
			// These nine values are declared once, outside the loop, and are never cleared between
			// records, so a record that lacks an element keeps the value read for an earlier
			// record. Before the first read, each holds an empty string.
			string category = "";
			string thirdValue = "";
			string firstValue = "";
			string fourthValue = "";
			string attributeValue = "";
			string title = "";
			string key = "";
			string secondValue = "";
			string tag = "";
			// reader is declared outside the try so that the finally block can reach it. If
			// opening fails, reader stays null and the finally block skips disposal.
			System.Xml.XmlReader reader = null;
			// This call runs before the try, so an exception from it is not caught here and the
			// reader is never opened.
			OutlineEditor.DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
			try
			{
				// The reader is opened from ListActivator(source) through two wrapping calls.
				// Because this happens inside the try, a failure to open is shown by the catch
				// block.
				reader = ConnectionLayout.SortSolution(TreeNodeFactory.SortSolution(ListActivator(source)));
				// items is taken once, before the loop, and the MainList branch near the end adds
				// each of its items to this collection.
				var items = BookmarkSerializer.SortSolution(MainList);
				// Each pass advances the reader, and the loop ends when PcitureDictionary returns
				// false.
				while (PcitureDictionary.SortSolution(reader))
				{
					// This node-type test controls whether the current node is read as a field.
					// ActivityResolver's result is cast to int and compared with a constant, and
					// the 1 or 0 from that comparison is then compared with a second constant.
					if (((int)ActivityResolver.SortSolution(reader) == AssistantManager.SortSolution(10888) ? 1 : 0) != AssistantManager.SortSolution(10892))
					{
						var elementName = ViewProvider.SortSolution(reader);
						if (elementName != null)
						{
							if (ActionAttribute.currentUri == null)
							{
								// The field map is built only while currentUri is null, and it is
								// stored in a static field, so every later call and every instance
								// of the form reuses it. Each of the nine ActionSet calls pairs an
								// element name with a value. ConnectionList hands that value back
								// in fieldIndex, so the values must match the switch cases 0 to 8.
								var fieldMap = TextFileService.SortSolution(AssistantManager.SortSolution(10896));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(13733), AssistantManager.SortSolution(10900));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19342), AssistantManager.SortSolution(10904));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19356), AssistantManager.SortSolution(10908));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19347), AssistantManager.SortSolution(10912));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19404), AssistantManager.SortSolution(10916));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19388), AssistantManager.SortSolution(10920));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19365), AssistantManager.SortSolution(10924));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19397), AssistantManager.SortSolution(10928));
								ActionSet.SortSolution(fieldMap, RegistryScope.SortSolution(19587), AssistantManager.SortSolution(10932));
								ActionAttribute.currentUri = fieldMap;
							}
							// A name that is not in the map leaves fieldIndex unchanged and the
							// switch is skipped, so unknown elements are ignored.
							if (ConnectionList.SortSolution(ActionAttribute.currentUri, elementName, ref fieldIndex))
							{
								switch (fieldIndex)
								{
								case 0:
									// Case 0 takes a named attribute of the current element. The
									// other eight cases read the element's content through
									// DirectoryEventArgs.
									attributeValue = EmulatorOptions.SortSolution(reader, RegistryScope.SortSolution(11580));
									break;
								case 1:
									thirdValue = DirectoryEventArgs.SortSolution(reader);
									break;
								case 2:
									secondValue = DirectoryEventArgs.SortSolution(reader);
									break;
								case 3:
									firstValue = DirectoryEventArgs.SortSolution(reader);
									break;
								case 4:
									category = DirectoryEventArgs.SortSolution(reader);
									break;
								case 5:
									title = DirectoryEventArgs.SortSolution(reader);
									break;
								case 6:
									tag = DirectoryEventArgs.SortSolution(reader);
									break;
								case 7:
									key = DirectoryEventArgs.SortSolution(reader);
									break;
								case 8:
									fourthValue = DirectoryEventArgs.SortSolution(reader);
									break;
								}
							}
						}
					}
					// Only nodes that pass this second node-type test reach the code that builds
					// an item. All other nodes go straight back to the loop.
					if (((int)ActivityResolver.SortSolution(reader) == AssistantManager.SortSolution(10936) ? 1 : 0) == AssistantManager.SortSolution(10940))
					{
						continue;
					}
					// Before any item is built, this looks up key in MainList. This check decides
					// whether the record is skipped.
					if ((NodeLayout.SortSolution(MainList, key) == null ? 1 : 0) == AssistantManager.SortSolution(10944))
					{
						continue;
					}
					// A new item is created for each record that passes both checks. The earlier
					// item stays in whichever collection it was added to.
					item = DirectoryDesigner.SortSolution();
					// The item's name and the new entry in clone both come from title, so the two
					// collections can be matched by it.
					PluginCollection.SortSolution(item, StoreStack.SortSolution(title));
					// The entry goes into clone before the path check below, so clone gains one
					// entry for every built item, even one that ends up in no list.
					var entries = clone;
					var entry = new StubInvoker();
					ActionDictionary.SortSolution(entry, StoreStack.SortSolution(title));
					Builder.SortSolution(entries, entry);
					// Nine columns are added in a fixed order: the text derived from title,
					// firstValue, secondValue, category, thirdValue, tag, key, attributeValue, and
					// category a second time. Later code reads columns by position through
					// DeviceSet, so reordering these calls changes which text those checks, splits
					// and path pieces see. The returned column variables are not used.
					var titleColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), TemplateHelper.SortSolution(ResourceInvoker.SortSolution(AssemblyResolver.SortSolution(title)), AssistantManager.SortSolution(10948)));
					var firstColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), firstValue);
					var secondColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), secondValue);
					var categoryColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), category);
					var thirdColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), thirdValue);
					var tagColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), tag);
					var keyColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), key);
					var attributeColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), attributeValue);
					var extraCategoryColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), category);
					// tag is passed to SymbolDesigner together with the item before any group is
					// assigned.
					SymbolDesigner.SortSolution(item, tag);
					// The default group comes from MainList's groups. The six tests that follow
					// are separate ifs on category and not an else-if chain, so a category that
					// matches several of them keeps the group set by the last match.
					Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10952)));
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19421)) ? 1 : 0) != AssistantManager.SortSolution(10956))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10960)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19438)) ? 1 : 0) != AssistantManager.SortSolution(10964))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10968)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19453)) ? 1 : 0) != AssistantManager.SortSolution(10972))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10976)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19466)) ? 1 : 0) != AssistantManager.SortSolution(10980))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10984)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19483)) ? 1 : 0) != AssistantManager.SortSolution(10988))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(10992)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(category), RegistryScope.SortSolution(19504)) ? 1 : 0) != AssistantManager.SortSolution(10996))
					{
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(11000)));
					}
					// This picks an image index from a column's text. It is an else-if chain, so
					// only the first match counts and the final else is the fallback. The same
					// chain runs again in the UpsDown branch, so keep both in step.
					if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11004)))), RegistryScope.SortSolution(4404)) ? 1 : 0) != AssistantManager.SortSolution(11008))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11012));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11016)))), RegistryScope.SortSolution(4411)) ? 1 : 0) != AssistantManager.SortSolution(11020))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11024));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11028)))), RegistryScope.SortSolution(2646)) ? 1 : 0) != AssistantManager.SortSolution(11032))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11036));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11040)))), RegistryScope.SortSolution(4418)) ? 1 : 0) != AssistantManager.SortSolution(11044))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11048));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11052)))), RegistryScope.SortSolution(4425)) ? 1 : 0) != AssistantManager.SortSolution(11056))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11060));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11064)))), RegistryScope.SortSolution(4432)) ? 1 : 0) != AssistantManager.SortSolution(11068))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11072));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11076)))), RegistryScope.SortSolution(4439)) ? 1 : 0) != AssistantManager.SortSolution(11080))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11084));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11088)))), RegistryScope.SortSolution(4446)) ? 1 : 0) != AssistantManager.SortSolution(11092))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11096));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11100)))), RegistryScope.SortSolution(4453)) ? 1 : 0) != AssistantManager.SortSolution(11104))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11108));
					}
					else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11112)))), RegistryScope.SortSolution(4470)) ? 1 : 0) != AssistantManager.SortSolution(11116))
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11120));
					}
					else
					{
						ConditionType.SortSolution(item, AssistantManager.SortSolution(11124));
					}
					// parts is declared once and reused. It first holds the separator for up to
					// three splits and is then replaced by the array of path pieces.
					string[] parts;
					// Each of the three blocks tests a column's text against one of the strings
					// also used in the category group tests. On a match, the column is set to the
					// last piece of a split, passed through OutlineStream with the same two
					// arguments that one path piece uses below. The blocks are independent, so
					// more than one can run for the same item.
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11128)))), RegistryScope.SortSolution(19483)) ? 1 : 0) != AssistantManager.SortSolution(11132))
					{
						var subItem = DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11136));
						var text = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11140)));
						// A new array is sized from a constant and one slot holds the separator.
						// The split options also come from a constant.
						parts = new string[AssistantManager.SortSolution(11144)];
						parts[AssistantManager.SortSolution(11148)] = RegistryScope.SortSolution(19515);
						// Enumerable.Last throws when the split returns no pieces. That exception
						// reaches the catch at the end and stops the whole parse, so no later
						// records are loaded.
						MemoryService.SortSolution(subItem, OutlineStream.SortSolution(Enumerable.Last<string>(ActivityEventArgs.SortSolution(text, parts, (StringSplitOptions)AssistantManager.SortSolution(11152))), RegistryScope.SortSolution(8609), RegistryScope.SortSolution(4234)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11156)))), RegistryScope.SortSolution(19504)) ? 1 : 0) != AssistantManager.SortSolution(11160))
					{
						var subItem = DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11164));
						var text = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11168)));
						parts = new string[AssistantManager.SortSolution(11172)];
						parts[AssistantManager.SortSolution(11176)] = RegistryScope.SortSolution(19538);
						MemoryService.SortSolution(subItem, OutlineStream.SortSolution(Enumerable.Last<string>(ActivityEventArgs.SortSolution(text, parts, (StringSplitOptions)AssistantManager.SortSolution(11180))), RegistryScope.SortSolution(8609), RegistryScope.SortSolution(4234)));
					}
					if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11184)))), RegistryScope.SortSolution(19421)) ? 1 : 0) != AssistantManager.SortSolution(11188))
					{
						var subItem = DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11192));
						var text = ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11196)));
						parts = new string[AssistantManager.SortSolution(11200)];
						parts[AssistantManager.SortSolution(11204)] = RegistryScope.SortSolution(19551);
						MemoryService.SortSolution(subItem, OutlineStream.SortSolution(Enumerable.Last<string>(ActivityEventArgs.SortSolution(text, parts, (StringSplitOptions)AssistantManager.SortSolution(11208))), RegistryScope.SortSolution(8609), RegistryScope.SortSolution(4234)));
					}
					// The path is built by joining parts in array order: DLocation, a separator, loadLists, and
					// then pieces taken from the item and its columns. Changing the order or count
					// changes every path checked below.
					parts = new string[AssistantManager.SortSolution(11212)];
					// DLocation and loadLists each pass through RegistryConverter before they
					// become the first and third path pieces.
					parts[AssistantManager.SortSolution(11216)] = RegistryConverter.SortSolution(DLocation);
					parts[AssistantManager.SortSolution(11220)] = RegistryScope.SortSolution(19570);
					parts[AssistantManager.SortSolution(11224)] = RegistryConverter.SortSolution(loadLists);
					parts[AssistantManager.SortSolution(11228)] = RegistryScope.SortSolution(4234);
					parts[AssistantManager.SortSolution(11232)] = OutlineStream.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11236))), RegistryScope.SortSolution(8609), RegistryScope.SortSolution(4234));
					parts[AssistantManager.SortSolution(11240)] = RegistryScope.SortSolution(4234);
					// DockingPaneSet supplies a piece from the item itself. The last piece is a
					// column's text passed through OptionsCollection.
					parts[AssistantManager.SortSolution(11244)] = DockingPaneSet.SortSolution(item);
					parts[AssistantManager.SortSolution(11248)] = RegistryScope.SortSolution(2615);
					parts[AssistantManager.SortSolution(11252)] = OptionsCollection.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11256))));
					// targetPath is rebuilt for every item. The UpsDown branch also writes it into
					// a column, so any change to the pieces changes both the check and the stored
					// text.
					var targetPath = PluginDesigner.SortSolution(parts);
					// The check on the built path picks the target list. One branch adds the item
					// to MainList's collection, the other moves it to UpsDown when key is found there. If
					// neither branch runs, the item is built but added to no list.
					if (!GroupToken.SortSolution(targetPath))
					{
						// addedItem is not used afterwards, because adding the item to MainList's
						// collection is the only effect needed here.
						var addedItem = MenuItemHelper.SortSolution(items, item);
					}
					else if ((NodeLayout.SortSolution(UpsDown, key) == null ? 1 : 0) != AssistantManager.SortSolution(11260))
					{
						// Group assignment repeats here against UpsDown's groups after the MainList default.
						// The last matching check wins, as in the block for MainList.
						Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(MainList), AssistantManager.SortSolution(11264)));
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11268)))), RegistryScope.SortSolution(19421)) ? 1 : 0) != AssistantManager.SortSolution(11272))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11276)));
						}
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11280)))), RegistryScope.SortSolution(19438)) ? 1 : 0) != AssistantManager.SortSolution(11284))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11288)));
						}
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11292)))), RegistryScope.SortSolution(19453)) ? 1 : 0) != AssistantManager.SortSolution(11296))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11300)));
						}
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11304)))), RegistryScope.SortSolution(19466)) ? 1 : 0) != AssistantManager.SortSolution(11308))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11312)));
						}
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11316)))), RegistryScope.SortSolution(19483)) ? 1 : 0) != AssistantManager.SortSolution(11320))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11324)));
						}
						if ((VectorHelper.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11328)))), RegistryScope.SortSolution(19504)) ? 1 : 0) != AssistantManager.SortSolution(11332))
						{
							Partition.SortSolution(item, QueueDesigner.SortSolution(PluginInvoker.SortSolution(UpsDown), AssistantManager.SortSolution(11336)));
						}
						// This uses the same tests in the same order as the chain for MainList, and the
						// first match wins.
						if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11340)))), RegistryScope.SortSolution(4404)) ? 1 : 0) != AssistantManager.SortSolution(11344))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11348));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11352)))), RegistryScope.SortSolution(4411)) ? 1 : 0) != AssistantManager.SortSolution(11356))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11360));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11364)))), RegistryScope.SortSolution(2646)) ? 1 : 0) != AssistantManager.SortSolution(11368))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11372));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11376)))), RegistryScope.SortSolution(4418)) ? 1 : 0) != AssistantManager.SortSolution(11380))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11384));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11388)))), RegistryScope.SortSolution(4425)) ? 1 : 0) != AssistantManager.SortSolution(11392))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11396));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11400)))), RegistryScope.SortSolution(4432)) ? 1 : 0) != AssistantManager.SortSolution(11404))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11408));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11412)))), RegistryScope.SortSolution(4439)) ? 1 : 0) != AssistantManager.SortSolution(11416))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11420));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11424)))), RegistryScope.SortSolution(4446)) ? 1 : 0) != AssistantManager.SortSolution(11428))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11432));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11436)))), RegistryScope.SortSolution(4453)) ? 1 : 0) != AssistantManager.SortSolution(11440))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11444));
						}
						else if ((EditorList.SortSolution(ResourceInvoker.SortSolution(ReferenceType.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11448)))), RegistryScope.SortSolution(4470)) ? 1 : 0) != AssistantManager.SortSolution(11452))
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11456));
						}
						else
						{
							ConditionType.SortSolution(item, AssistantManager.SortSolution(11460));
						}
						// These lines write firstValue and secondValue again into columns chosen
						// by position. The next line then replaces another column with targetPath.
						MemoryService.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11464)), firstValue);
						MemoryService.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11468)), secondValue);
						// This overwrites a column with the built path, so the item in UpsDown carries
						// the location that was checked.
						MemoryService.SortSolution(DeviceSet.SortSolution(ActivityType.SortSolution(item), AssistantManager.SortSolution(11472)), targetPath);
						// Only this branch calls PathEditor a tenth time, with key, so items
						// routed to UpsDown get one more column call than items added to MainList.
						var existingKeyColumn = PathEditor.SortSolution(ActivityType.SortSolution(item), key);
						// The item is added to UpsDown's collection only after all group, image
						// and column edits, so it arrives there already updated.
						var existingItem = MenuItemHelper.SortSolution(PartitionTable.SortSolution(UpsDown), item);
					}
				}
				// After an exception the reader is disposed in the finally block instead.
				MenuItemToken.SortSolution(reader);
				var form = this;
				// BatchBuildPath is passed as a delegate, together with this form, to
				// ComponentManager. This runs only when the loop finished without an exception,
				// because any exception jumps to the catch and skips this step.
				var result = ComponentManager.SortSolution(form, new Action(BatchBuildPath));
			}
			catch (Exception error)
			{
				// The exception is turned into text by EditorFactory and shown through
				// EmulatorConverter, with this form and a fixed caption string. The returned
				// answer is not used, and Register_WH reports its errors with the same call.
				var answer = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
			finally { if (reader != null) Image.SortSolution(reader); }
		}
		
		/// <summary>
		/// Creates or opens two keys under Registry.ClassesRoot, sets the default value of each,
		/// and then tells the shell that something changed. Each stage has its own try, so a
		/// registry failure is reported and the notification is still sent.
		/// </summary>
		public void Register_WH()
		{
			string keyName;
			RegistryKey registryKey;
			Exception error;
			try
			{
				// keyName comes from a fixed string. The value name "" makes LineQueue write the
				// key's default value, and the key is handed to DeploymentSet before the next key
				// is opened.
				keyName = RegistryScope.SortSolution(20377);
				registryKey = EditorDesigner.SortSolution(Registry.ClassesRoot, keyName);
				LineQueue.SortSolution(registryKey, "", RegistryScope.SortSolution(20384));
				DeploymentSet.SortSolution(registryKey);
				// The second key's path is keyName combined with another string by TextFileEditor.
				// If the first key fails, control jumps to the catch, so the second key is never
				// written.
				registryKey = EditorDesigner.SortSolution(Registry.ClassesRoot, TextFileEditor.SortSolution(keyName, RegistryScope.SortSolution(20407)));
				LineQueue.SortSolution(registryKey, "", RegistryScope.SortSolution(20432));
				DeploymentSet.SortSolution(registryKey);
			}
			catch (Exception failure)
			{
				error = failure;
				var answer = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
			// This second try keeps the shell notification independent of the registry writes
			// above, and a failure here is reported the same way.
			try
			{
				// SHChangeNotify is the Win32 shell function, called here with the event id and
				// flags from constants and with both item pointers set to IntPtr.Zero.
				OutlineEditor.SHChangeNotify(AssistantManager.SortSolution(12688), (uint)AssistantManager.SortSolution(12692), IntPtr.Zero, IntPtr.Zero);
			}
			catch (Exception failure)
			{
				error = failure;
				var answer = EmulatorConverter.SortSolution(this, EditorFactory.SortSolution(error), RegistryScope.SortSolution(2821));
			}
		}
	}
}
