using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.GetItemAt(int, int).</summary>
	public static class ItemAtPointFinder
	{
		public static ListViewItem Invoke(ListView list, int x, int y) => list.GetItemAt(x, y);
	}
}
