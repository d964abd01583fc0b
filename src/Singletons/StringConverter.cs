using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.ListViewSubItem.Text getter.</summary>
	public static class StringConverter
	{
		public static string Invoke(ListViewItem.ListViewSubItem subItem) => subItem.Text;
	}
}
