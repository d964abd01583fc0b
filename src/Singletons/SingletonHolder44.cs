using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListViewItem.Selected (getter).</summary>
	public static class SingletonHolder44
	{
		public static bool Invoke(ListViewItem item) => item.Selected;
	}
}
