using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.Items.</summary>
	public static class ListItemsReader
	{
		public static ListView.ListViewItemCollection Invoke(ListView list) => list.Items;
	}
}
