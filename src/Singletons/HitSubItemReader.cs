using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewHitTestInfo.SubItem.</summary>
	public static class HitSubItemReader
	{
		public static ListViewItem.ListViewSubItem Invoke(ListViewHitTestInfo info) => info.SubItem;
	}
}
