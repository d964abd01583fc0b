using System.Collections;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.ListViewItemSorter (setter).</summary>
	public static class InstanceHolder013
	{
		public static void Invoke(ListView list, IComparer sorter) => list.ListViewItemSorter = sorter;
	}
}
