using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewItem.Name setter.</summary>
	public static class SubItemAdder
	{
		public static void Invoke(ListViewItem item, string name) => item.Name = name;
	}
}
