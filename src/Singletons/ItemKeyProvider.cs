using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.Name getter.</summary>
	public static class ItemKeyProvider
	{
		public static string Invoke(ListViewItem item) => item.Name;
	}
}
