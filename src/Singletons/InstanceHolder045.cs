using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.ListViewSubItemCollection indexer [int].</summary>
	public static class InstanceHolder045
	{
		public static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, int index) => subItems[index];
	}
}
