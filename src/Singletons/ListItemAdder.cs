using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.ListViewItemCollection.Add(ListViewItem).</summary>
	public static class ListItemAdder
	{
		public static ListViewItem Invoke(ListView.ListViewItemCollection items, ListViewItem item) => items.Add(item);
	}
}
