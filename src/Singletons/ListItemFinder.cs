using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.FindItemWithText(string).</summary>
	public static class ListItemFinder
	{
		public static ListViewItem Invoke(ListView list, string text) => list.FindItemWithText(text);
	}
}
