using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.ListViewItemCollection.Clear().</summary>
	public static class ListViewClearer
	{
		public static void Apply(ListView.ListViewItemCollection items) => items.Clear();
		public static void Invoke(ListView.ListViewItemCollection items) => items.Clear();
	}
}
