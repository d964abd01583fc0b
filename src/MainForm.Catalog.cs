/*
 * Builds the form's download lists from a catalogue file. The file is decrypted to text and read
 * as XML in one forward pass. Values of known child elements are kept in local variables until a
 * node of a second kind turns them into a ListViewItem. Each new item gets a group and an icon
 * from its category and extension, and a target file path built from form fields and item values.
 * Whether that file exists decides if the item joins MainList or UpsDown, and RefreshDownloadList
 * runs once parsing ends.
 */
using Singletons;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the catalogue at path and turns each completed entry into a list item. An item
        /// goes either into the main list or into the to-download list, depending on whether its
        /// target file exists. Any exception stops the load with an error message, and the items
        /// added before it stay in the lists.
        /// </summary>
        private void LoadCatalog(string path)
        {
            // CreateDirectory does nothing when the folder already exists. Because this call sits
            // outside the try, a failure here reaches the caller instead of the message box.
            Directory.CreateDirectory(ResourceLookup.GetString(554));
            try
            {
                // These accumulators live for the whole pass and are never reset between entries.
                // Each one holds the last value read for its field, so an entry that lacks a field
                // reuses the value from an earlier entry.
                ListViewItem item = null;
                string categoryText = "";
                string infoText = "";
                string sizeText = "";
                string extraText = "";
                string attributeText = "";
                string nameText = "";
                string keyText = "";
                string linkText = "";
                string displayText = "";
                // DecryptFileText runs on the whole file before any parsing starts, so the XML is
                // read from an in-memory string.
                XmlReader reader = XmlReader.Create(new StringReader(DecryptFileText(path)));
                // Alias for MainList.Items, used only when an item joins the main list.
                ListView.ListViewItemCollection mainItems = MainList.Items;
                while (reader.Read())
                {
                    // Nodes whose type matches this constant are treated as field carriers, and
                    // reader.Name picks which accumulator receives the value. Names that match
                    // none of the branches are ignored.
                    if (reader.NodeType == (XmlNodeType)IntConstants.Get(7928))
                    {
                        string name = reader.Name;
                        // The element names are compared exactly, with case kept, against the
                        // looked-up strings.
                        if (name == ResourceLookup.GetString(15723))
                        {
                            // This field comes from an attribute rather than element text.
                            // GetAttribute returns null when the attribute is absent.
                            attributeText = reader.GetAttribute(ResourceLookup.GetString(10669));
                        }
                        else if (name == ResourceLookup.GetString(15736))
                        {
                            // ReadString returns the element's text content, or an empty string
                            // for an empty element, and moves the reader past that text.
                            infoText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15750))
                        {
                            linkText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15741))
                        {
                            sizeText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15798))
                        {
                            categoryText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15782))
                        {
                            nameText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15759))
                        {
                            displayText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15791))
                        {
                            keyText = reader.ReadString();
                        }
                        else if (name == ResourceLookup.GetString(15870))
                        {
                            extraText = reader.ReadString();
                        }
                    }
                    // This is a separate if, not an else. It tests whatever node the reader sits
                    // on after any ReadString in the same pass. At a node of this type, the values
                    // gathered so far are turned into one item.
                    if (reader.NodeType == (XmlNodeType)IntConstants.Get(7980))
                    {
                        // The entry is skipped when FindItemWithText finds its key in either list.
                        // This keeps repeated keys out of both lists, including across repeated
                        // loads.
                        if (MainList.FindItemWithText(keyText) == null && UpsDown.FindItemWithText(keyText) == null)
                        {
                            // A new ListViewItem already holds SubItems[0] for its own text. The
                            // nine Add calls below therefore fill indexes 1 to 9: extension, size,
                            // link, category, info, display text, key, attribute, and category
                            // again.
                            item = new ListViewItem();
                            item.Name = nameText.Trim();
                            // The trimmed name is recorded in clone for each item that passes the
                            // key check. This happens before the list choice is made, and even if
                            // a later step throws.
                            clone.Add(new CloneUpdates
                            {
                                Version = nameText.Trim()
                            });
                            // GetExtension keeps the leading dot, which is trimmed, and gives an
                            // empty string for a name with no extension. Any exception thrown while
                            // building an item ends the whole load.
                            item.SubItems.Add(Path.GetExtension(nameText).ToLower().TrimStart('.'));
                            // Size and link go in as read. In the UpsDown branch these subitems
                            // are written again by index.
                            item.SubItems.Add(sizeText);
                            item.SubItems.Add(linkText);
                            item.SubItems.Add(categoryText);
                            item.SubItems.Add(infoText);
                            item.SubItems.Add(displayText);
                            item.SubItems.Add(keyText);
                            item.SubItems.Add(attributeText);
                            item.SubItems.Add(categoryText);
                            // Setting Text replaces SubItems[0], so displayText becomes the first
                            // column. It is also the text that FindItemWithText searches on later
                            // entries.
                            item.Text = displayText;
                            // The group starts at a default. Each category test below can
                            // overwrite it, so when the lower-cased category contains several of
                            // the strings, the last matching test wins. The strings searched for
                            // must be lower case to match.
                            item.Group = MainList.Groups[IntConstants.Get(7988)];
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8405)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(7992)];
                            }
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8422)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(7996)];
                            }
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8437)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(8000)];
                            }
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8450)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(8004)];
                            }
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8467)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(8008)];
                            }
                            if (categoryText.ToLower().Contains(ResourceLookup.GetString(8488)))
                            {
                                item.Group = MainList.Groups[IntConstants.Get(8012)];
                            }
                            // The icon is picked from a subitem by exact lower-case equality. Only
                            // the first matching branch sets ImageIndex, and an item that matches
                            // none falls through to the final else.
                            if (item.SubItems[IntConstants.Get(8016)].Text.ToLower() == ResourceLookup.GetString(8024))
                            {
                                item.ImageIndex = IntConstants.Get(8020);
                            }
                            else if (item.SubItems[IntConstants.Get(8024)].Text.ToLower() == ResourceLookup.GetString(8348))
                            {
                                item.ImageIndex = IntConstants.Get(8028);
                            }
                            else if (item.SubItems[IntConstants.Get(8032)].Text.ToLower() == ResourceLookup.GetString(8373))
                            {
                                item.ImageIndex = IntConstants.Get(8036);
                            }
                            else if (item.SubItems[IntConstants.Get(8040)].Text.ToLower() == ResourceLookup.GetString(8017))
                            {
                                item.ImageIndex = IntConstants.Get(8044);
                            }
                            else if (item.SubItems[IntConstants.Get(8048)].Text.ToLower() == ResourceLookup.GetString(8389))
                            {
                                item.ImageIndex = IntConstants.Get(8052);
                            }
                            else if (item.SubItems[IntConstants.Get(8056)].Text.ToLower() == ResourceLookup.GetString(8499))
                            {
                                item.ImageIndex = IntConstants.Get(8060);
                            }
                            else if (item.SubItems[IntConstants.Get(8064)].Text.ToLower() == ResourceLookup.GetString(8031))
                            {
                                item.ImageIndex = IntConstants.Get(8068);
                            }
                            else if (item.SubItems[IntConstants.Get(8072)].Text.ToLower() == ResourceLookup.GetString(8506))
                            {
                                item.ImageIndex = IntConstants.Get(8076);
                            }
                            else if (item.SubItems[IntConstants.Get(8080)].Text.ToLower() == ResourceLookup.GetString(8513))
                            {
                                item.ImageIndex = IntConstants.Get(8084);
                            }
                            else if (item.SubItems[IntConstants.Get(8088)].Text.ToLower() == ResourceLookup.GetString(8530))
                            {
                                item.ImageIndex = IntConstants.Get(8092);
                            }
                            else
                            {
                                // Fallback icon for any value not listed above.
                                item.ImageIndex = IntConstants.Get(8096);
                            }
                            // For items whose chosen subitem contains this string, the target
                            // subitem's text is replaced by the last piece of the source text
                            // after splitting on the separator. A replacement is then applied to
                            // that piece. If the split returns no pieces, Last throws and ends the
                            // whole load.
                            if (item.SubItems[IntConstants.Get(8100)].Text.ToLower().Contains(ResourceLookup.GetString(8467)))
                            {
                                ListViewItem.ListViewSubItem targetSubItem = item.SubItems[IntConstants.Get(8104)];
                                string sourceText = item.SubItems[IntConstants.Get(8108)].Text;
                                // The separator array is sized by a constant, and only the slot
                                // set on the next line is filled.
                                string[] separators = new string[IntConstants.Get(8112)];
                                separators[IntConstants.Get(8116)] = ResourceLookup.GetString(15815);
                                targetSubItem.Text = sourceText.Split(separators, (StringSplitOptions)IntConstants.Get(8120)).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                            }
                            // Same extraction as the block above, but for a different category
                            // string and separator.
                            if (item.SubItems[IntConstants.Get(8124)].Text.ToLower().Contains(ResourceLookup.GetString(8488)))
                            {
                                ListViewItem.ListViewSubItem targetSubItem = item.SubItems[IntConstants.Get(8128)];
                                string sourceText = item.SubItems[IntConstants.Get(8132)].Text;
                                string[] separators = new string[IntConstants.Get(8136)];
                                separators[IntConstants.Get(8140)] = ResourceLookup.GetString(15838);
                                targetSubItem.Text = sourceText.Split(separators, (StringSplitOptions)IntConstants.Get(8144)).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                            }
                            // Third variant of the extraction. It runs after the previous two, so
                            // when more than one test matches, this one's result is the last
                            // written to the target subitem.
                            if (item.SubItems[IntConstants.Get(8148)].Text.ToLower().Contains(ResourceLookup.GetString(8405)))
                            {
                                ListViewItem.ListViewSubItem targetSubItem = item.SubItems[IntConstants.Get(8152)];
                                string sourceText = item.SubItems[IntConstants.Get(8156)].Text;
                                string[] separators = new string[IntConstants.Get(8160)];
                                separators[IntConstants.Get(8164)] = ResourceLookup.GetString(15851);
                                targetSubItem.Text = sourceText.Split(separators, (StringSplitOptions)IntConstants.Get(8168)).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                            }
                            // The target path is nine strings joined in order: the download folder
                            // text, a fixed piece, the list text, a separator, a subitem with the
                            // same replacement applied, a separator, the trimmed name, a fixed
                            // piece, and a file name. string.Concat treats null elements as empty.
                            string[] pathParts = new string[IntConstants.Get(8172)];
                            pathParts[IntConstants.Get(8176)] = DLocation.Text;
                            pathParts[IntConstants.Get(8180)] = ResourceLookup.GetString(6229);
                            pathParts[IntConstants.Get(8184)] = loadLists.Text;
                            pathParts[IntConstants.Get(8188)] = ResourceLookup.GetString(5866);
                            pathParts[IntConstants.Get(8192)] = item.SubItems[IntConstants.Get(8196)].Text.Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                            pathParts[IntConstants.Get(8200)] = ResourceLookup.GetString(5866);
                            pathParts[IntConstants.Get(8204)] = item.Name;
                            pathParts[IntConstants.Get(8208)] = ResourceLookup.GetString(6);
                            // GetFileName keeps only the part after the last directory separator.
                            // For example, a/b/file.ext gives file.ext.
                            pathParts[IntConstants.Get(8212)] = Path.GetFileName(item.SubItems[IntConstants.Get(8216)].Text);
                            string targetPath = string.Concat(pathParts);
                            // The file's existence is turned into 1 or 0 and compared with a
                            // constant. One outcome adds the item to MainList as it stands, and
                            // the other sends it to the UpsDown branch.
                            if ((File.Exists(targetPath) ? 1 : 0) == IntConstants.Get(8220))
                            {
                                mainItems.Add(item);
                            }
                            else
                            {
                                // The key is checked against UpsDown again just before the item is
                                // added there.
                                if (UpsDown.FindItemWithText(keyText) == null)
                                {
                                    // The item is moved from its MainList group into the matching
                                    // UpsDown group. The same category tests and last-match-wins
                                    // order are used as for the main list.
                                    item.Group = UpsDown.Groups[IntConstants.Get(8224)];
                                    if (item.SubItems[IntConstants.Get(8228)].Text.ToLower().Contains(ResourceLookup.GetString(8405)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8232)];
                                    }
                                    if (item.SubItems[IntConstants.Get(8236)].Text.ToLower().Contains(ResourceLookup.GetString(8422)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8240)];
                                    }
                                    if (item.SubItems[IntConstants.Get(8244)].Text.ToLower().Contains(ResourceLookup.GetString(8437)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8248)];
                                    }
                                    if (item.SubItems[IntConstants.Get(8252)].Text.ToLower().Contains(ResourceLookup.GetString(8450)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8256)];
                                    }
                                    if (item.SubItems[IntConstants.Get(8260)].Text.ToLower().Contains(ResourceLookup.GetString(8467)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8264)];
                                    }
                                    if (item.SubItems[IntConstants.Get(8268)].Text.ToLower().Contains(ResourceLookup.GetString(8488)))
                                    {
                                        item.Group = UpsDown.Groups[IntConstants.Get(8272)];
                                    }
                                    // The icon choice is repeated with the same tests and the same
                                    // fallback, using the UpsDown constants.
                                    if (item.SubItems[IntConstants.Get(8276)].Text.ToLower() == ResourceLookup.GetString(8024))
                                    {
                                        item.ImageIndex = IntConstants.Get(8280);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8284)].Text.ToLower() == ResourceLookup.GetString(8348))
                                    {
                                        item.ImageIndex = IntConstants.Get(8288);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8292)].Text.ToLower() == ResourceLookup.GetString(8373))
                                    {
                                        item.ImageIndex = IntConstants.Get(8296);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8300)].Text.ToLower() == ResourceLookup.GetString(8017))
                                    {
                                        item.ImageIndex = IntConstants.Get(8304);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8308)].Text.ToLower() == ResourceLookup.GetString(8389))
                                    {
                                        item.ImageIndex = IntConstants.Get(8312);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8316)].Text.ToLower() == ResourceLookup.GetString(8499))
                                    {
                                        item.ImageIndex = IntConstants.Get(8320);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8324)].Text.ToLower() == ResourceLookup.GetString(8031))
                                    {
                                        item.ImageIndex = IntConstants.Get(8328);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8332)].Text.ToLower() == ResourceLookup.GetString(8506))
                                    {
                                        item.ImageIndex = IntConstants.Get(8336);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8340)].Text.ToLower() == ResourceLookup.GetString(8513))
                                    {
                                        item.ImageIndex = IntConstants.Get(8344);
                                    }
                                    else if (item.SubItems[IntConstants.Get(8348)].Text.ToLower() == ResourceLookup.GetString(8530))
                                    {
                                        item.ImageIndex = IntConstants.Get(8352);
                                    }
                                    else
                                    {
                                        item.ImageIndex = IntConstants.Get(8356);
                                    }
                                    // Three subitems are overwritten by index with the raw size,
                                    // the link, and the full target path. This stores the path for
                                    // later use by the to-download list.
                                    item.SubItems[IntConstants.Get(8360)].Text = sizeText;
                                    item.SubItems[IntConstants.Get(8364)].Text = linkText;
                                    item.SubItems[IntConstants.Get(8368)].Text = targetPath;
                                    // The key is appended as one more subitem, so UpsDown items
                                    // carry one more subitem than MainList items.
                                    item.SubItems.Add(keyText);
                                    UpsDown.Items.Add(item);
                                }
                            }
                        }
                    }
                }
                // Close is reached only when the whole document has been read without an
                // exception.
                reader.Close();
                // Invoke runs RefreshDownloadList on the thread that owns the form's handle and
                // waits for it to return. It is called once, after all items have been added.
                Invoke(new Action(RefreshDownloadList));
            }
            catch (Exception ex)
            {
                // Any exception from parsing, item building or the refresh ends here. The message
                // is shown with the form as owner and a looked-up caption, and the items already
                // added stay in both lists.
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }
    }
}
