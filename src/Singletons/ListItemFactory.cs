using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for new ListViewItem().</summary>
	public static class ListItemFactory
	{
		public static ListViewItem Call() => new ListViewItem();
	}
}
