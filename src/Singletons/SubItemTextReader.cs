using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.ListViewSubItem.Text (getter).</summary>
	public static class SubItemTextReader
	{
		public static string Invoke(ListViewItem.ListViewSubItem subItem) => subItem.Text;
	}
}
