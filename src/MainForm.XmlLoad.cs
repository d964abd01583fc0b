/*
 * Reads the text that DecryptFileText returns for a file, parses it as XML into a DataSet, and
 * turns rows of one table into ListViewItems. Each item gets its subitems from the row's columns,
 * a group and an icon chosen by text matches, and a matching CloneUpdates entry in the shared
 * clone list. A local path is built from DLocation, loadLists and the item's fields, and whether
 * that file exists decides if the item goes to MainList or is regrouped into UpsDown. After the
 * rows are read, RefreshDownloadList runs through Invoke, and SetImageIndex picks icons by
 * stepping through paired keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Singletons;

namespace WHDownloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Any exception from parsing, column lookup or list building ends the method in the
        /// message box below, so a failed load can leave some items already added to either list.
        /// </summary>
        private void LoadDataFromXml(string path)
        {
            // CreateDirectory returns without error when the folder already exists, so this runs
            // on every load.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, ResourceLookup.GetString(554)));
            try
            {
                DataSet dataSet = new DataSet();
                // DTDs are prohibited and no resolver is set, so the decrypted text cannot pull in
                // external content. A document that carries a DTD throws, and the catch then
                // reports it and leaves both lists unfilled.
                dataSet.ReadXml(XmlReader.Create(new StringReader(DecryptFileText(path)), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                dataSet.AcceptChanges();
                ListView.ListViewItemCollection listItems = MainList.Items;
                ListViewItem listItem = null;
                // If the DataSet has no table by this name, the indexer returns null and the Rows
                // access below throws a NullReferenceException, which the catch reports.
                DataTable table = dataSet.Tables[ResourceLookup.GetString(15723)];
                // These locals are overwritten for each row; the empty values matter only before
                // the first row.
                string summary = "";
                string details = "";
                string sizeText = "";
                string versionText = "";
                string title = "";
                string downloadUrl = "";
                string hashText = "";
                string category = "";
                // Both the first row index and the step come from IntConstants, so which rows are
                // read depends on those values; with a start of 0 and a step of 1, every row is
                // read.
                for (int n = IntConstants.Get(7524); n < table.Rows.Count; n += IntConstants.Get(7924))
                {
                    // Substring throws when the column is shorter than start plus length. The
                    // catch then ends the whole load with an error message: rows already added
                    // stay listed, and the refresh and disposal below never run.
                    summary = Convert.ToString(table.Rows[n][ResourceLookup.GetString(10669)]).Substring(IntConstants.Get(7528), IntConstants.Get(7532));
                    // Convert.ToString turns a DBNull cell into an empty string, but a missing
                    // column name makes the row indexer throw, which ends the load.
                    details = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15736)]);
                    sizeText = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15741)]);
                    versionText = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15750)]);
                    title = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15759)]);
                    downloadUrl = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15782)]);
                    hashText = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15791)]);
                    category = Convert.ToString(table.Rows[n][ResourceLookup.GetString(15798)]);
                    listItem = new ListViewItem();
                    // The item's Name is the last path segment of the URL, and the local path
                    // built below uses it.
                    listItem.Name = Path.GetFileName(downloadUrl);
                    // Every row read adds one CloneUpdates to the form's clone list, whichever
                    // list view ends up holding the item, and only its Version is set.
                    List<CloneUpdates> cloneList = clone;
                    CloneUpdates cloneItem = new CloneUpdates();
                    cloneItem.Version = Path.GetFileName(downloadUrl);
                    cloneList.Add(cloneItem);
                    // Path.GetExtension returns an empty string for a URL with no extension, and
                    // the extension with its leading dot trimmed otherwise.
                    listItem.SubItems.Add(Path.GetExtension(downloadUrl).ToLower().TrimStart('.'));
                    // A new ListViewItem's first subitem is the item text itself, so the first Add
                    // lands at index 1. The constant indexes used below depend on this append
                    // order.
                    listItem.SubItems.Add(sizeText);
                    listItem.SubItems.Add(versionText);
                    listItem.SubItems.Add(category);
                    listItem.SubItems.Add(details);
                    listItem.SubItems.Add(title);
                    listItem.SubItems.Add(hashText);
                    listItem.SubItems.Add(summary);
                    // The category is appended a second time, so it appears at two subitem
                    // positions.
                    listItem.SubItems.Add(category);
                    listItem.Text = title;
                    // The default group is set first and each matching test below overwrites it,
                    // so the last match wins. For example, a category containing both the 8405 and
                    // 8488 texts ends in the group from key 7564.
                    listItem.Group = MainList.Groups[IntConstants.Get(7540)];
                    if (category.ToLower().Contains(ResourceLookup.GetString(8405)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7544)];
                    }
                    if (category.ToLower().Contains(ResourceLookup.GetString(8422)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7548)];
                    }
                    if (category.ToLower().Contains(ResourceLookup.GetString(8437)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7552)];
                    }
                    if (category.ToLower().Contains(ResourceLookup.GetString(8450)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7556)];
                    }
                    if (category.ToLower().Contains(ResourceLookup.GetString(8467)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7560)];
                    }
                    if (category.ToLower().Contains(ResourceLookup.GetString(8488)))
                    {
                        listItem.Group = MainList.Groups[IntConstants.Get(7564)];
                    }
                    // Picks the icon for the MainList case; the UpsDown branch calls this again
                    // with other keys.
                    SetImageIndex(listItem, IntConstants.Get(7568), IntConstants.Get(7572));
                    // When the test matches, one subitem is replaced by the last piece of another
                    // subitem split on the separator, so "a<sep>b<sep>c" keeps "c". A text with no
                    // separator is kept whole, and the Replace is then applied.
                    if (listItem.SubItems[IntConstants.Get(7652)].Text.ToLower().Contains(ResourceLookup.GetString(8467)))
                    {
                        ListViewItem.ListViewSubItem subItem = listItem.SubItems[IntConstants.Get(7656)];
                        string text = listItem.SubItems[IntConstants.Get(7660)].Text;
                        subItem.Text = text.Split(new string[] { ResourceLookup.GetString(15815) }, StringSplitOptions.None).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                    }
                    if (listItem.SubItems[IntConstants.Get(7676)].Text.ToLower().Contains(ResourceLookup.GetString(8488)))
                    {
                        ListViewItem.ListViewSubItem subItem = listItem.SubItems[IntConstants.Get(7680)];
                        string text = listItem.SubItems[IntConstants.Get(7684)].Text;
                        subItem.Text = text.Split(new string[] { ResourceLookup.GetString(15838) }, StringSplitOptions.None).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                    }
                    if (listItem.SubItems[IntConstants.Get(7700)].Text.ToLower().Contains(ResourceLookup.GetString(8405)))
                    {
                        ListViewItem.ListViewSubItem subItem = listItem.SubItems[IntConstants.Get(7704)];
                        string text = listItem.SubItems[IntConstants.Get(7708)].Text;
                        subItem.Text = text.Split(new string[] { ResourceLookup.GetString(15851) }, StringSplitOptions.None).Last().Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866));
                    }
                    // The path joins the download folder text, the loadLists text, a cleaned
                    // subitem, the item Name and a trimmed subitem, with resource strings between
                    // them.
                    string localPath = string.Concat(new string[]
                    {
                        DLocation.Text,
                        ResourceLookup.GetString(6229),
                        loadLists.Text,
                        ResourceLookup.GetString(5866),
                        listItem.SubItems[IntConstants.Get(7748)].Text.Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866)),
                        ResourceLookup.GetString(5866),
                        listItem.Name,
                        ResourceLookup.GetString(6),
                        listItem.SubItems[IntConstants.Get(7768)].Text.Trim()
                    });
                    // File.Exists returns false instead of throwing for an empty, invalid or
                    // inaccessible path. The bool is turned into 1 or 0 and compared with a
                    // constant, and that comparison picks the list.
                    if ((File.Exists(localPath) ? 1 : 0) == IntConstants.Get(7772))
                    {
                        // An item is added to one ListView only, because adding the same
                        // ListViewItem to a second ListView throws.
                        listItems.Add(listItem);
                    }
                    else
                    {
                        // Regrouping here follows the same last-match-wins order as for MainList,
                        // but it uses UpsDown groups and tests the category through subitem
                        // indexes.
                        listItem.Group = UpsDown.Groups[IntConstants.Get(7776)];
                        if (listItem.SubItems[IntConstants.Get(7780)].Text.ToLower().Contains(ResourceLookup.GetString(8405)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7784)];
                        }
                        if (listItem.SubItems[IntConstants.Get(7788)].Text.ToLower().Contains(ResourceLookup.GetString(8422)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7792)];
                        }
                        if (listItem.SubItems[IntConstants.Get(7796)].Text.ToLower().Contains(ResourceLookup.GetString(8437)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7800)];
                        }
                        if (listItem.SubItems[IntConstants.Get(7804)].Text.ToLower().Contains(ResourceLookup.GetString(8450)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7808)];
                        }
                        if (listItem.SubItems[IntConstants.Get(7812)].Text.ToLower().Contains(ResourceLookup.GetString(8467)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7816)];
                        }
                        if (listItem.SubItems[IntConstants.Get(7820)].Text.ToLower().Contains(ResourceLookup.GetString(8488)))
                        {
                            listItem.Group = UpsDown.Groups[IntConstants.Get(7824)];
                        }
                        SetImageIndex(listItem, IntConstants.Get(7828), IntConstants.Get(7832));
                        // These overwrites run after SetImageIndex, so they do not change the icon
                        // chosen here.
                        listItem.SubItems[IntConstants.Get(7912)].Text = sizeText;
                        listItem.SubItems[IntConstants.Get(7916)].Text = versionText;
                        listItem.SubItems[IntConstants.Get(7920)].Text = localPath;
                        UpsDown.Items.Add(listItem);
                    }
                }
                // Reset clears the tables and relations before the DataSet and the table taken
                // from it are disposed.
                dataSet.Reset();
                dataSet.Dispose();
                table.Dispose();
                // Invoke blocks until RefreshDownloadList has run on the thread that owns the form's
                // handle.
                this.Invoke(new Action(RefreshDownloadList));
            }
            catch (Exception ex)
            {
                // The form is the message box owner, and only the exception message is shown, not
                // its type or stack.
                MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
            }
        }

        /// <summary>
        /// Column and image keys advance in steps of 8 per extension. For example, index 2 reads
        /// key firstColumnKey + 16 and sets key firstImageKey + 16. With no match, the image key
        /// four past the last step is used (firstImageKey + 76).
        /// </summary>
        private static void SetImageIndex(ListViewItem listItem, int firstColumnKey, int firstImageKey)
        {
            // The order matters, because the first extension that matches ends the search.
            // Position i pairs with column key firstColumnKey + 8i and image key firstImageKey +
            // 8i.
            int[] extensionKeys = { 8024, 8348, 8373, 8017, 8389, 8499, 8031, 8506, 8513, 8530 };
            for (int index = 0; index < extensionKeys.Length; index++)
            {
                // Only the subitem is lowercased, so a resource string with capital letters can
                // never match.
                if (listItem.SubItems[IntConstants.Get(firstColumnKey + index * 8)].Text.ToLower() == ResourceLookup.GetString(extensionKeys[index]))
                {
                    listItem.ImageIndex = IntConstants.Get(firstImageKey + index * 8);
                    return;
                }
            }
            // The fallback key depends on the array length, so adding an extension key moves it by
            // 8.
            listItem.ImageIndex = IntConstants.Get(firstImageKey + extensionKeys.Length * 8 - 4);
        }
    }
}
