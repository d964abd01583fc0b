using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.SubItems.</summary>
	public static class InstanceHolder133
	{
		public static ListViewItem.ListViewSubItemCollection Invoke(ListViewItem item) => item.SubItems;
	}
}
