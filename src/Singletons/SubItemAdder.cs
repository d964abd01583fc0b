using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.Text setter.</summary>
	public static class SubItemAdder
	{
		public static void Invoke(ListViewItem item, string text) => item.Text = text;
	}
}
