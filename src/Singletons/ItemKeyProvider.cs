using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.Text getter.</summary>
	public static class ItemKeyProvider
	{
		public static string Invoke(ListViewItem item) => item.Text;
	}
}
