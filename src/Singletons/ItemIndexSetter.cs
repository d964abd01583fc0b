using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.ImageIndex (setter).</summary>
	public static class ItemIndexSetter
	{
		public static void Invoke(ListViewItem item, int index) => item.ImageIndex = index;
	}
}
