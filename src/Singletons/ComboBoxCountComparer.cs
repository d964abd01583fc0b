using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.ListViewItemCollection.Count.</summary>
	public static class ComboBoxCountComparer
	{
		public static int Invoke(ListView.ListViewItemCollection items) => items.Count;
	}
}
