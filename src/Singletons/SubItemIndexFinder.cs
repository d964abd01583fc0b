using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.ListViewSubItemCollection.IndexOf(ListViewSubItem).</summary>
	public static class SubItemIndexFinder
	{
		public static int Invoke(ListViewItem.ListViewSubItemCollection subItems, ListViewItem.ListViewSubItem subItem) => subItems.IndexOf(subItem);
	}
}
