using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.ListViewSubItemCollection.Add(string).</summary>
	public static class SingletonHolder11
	{
		public static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, string text) => subItems.Add(text);
	}
}
