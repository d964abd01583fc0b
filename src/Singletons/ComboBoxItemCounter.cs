using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.Items.</summary>
	public static class ComboBoxItemCounter
	{
		public static ListView.ListViewItemCollection Apply(ListView list) => list.Items;
		public static ListView.ListViewItemCollection Invoke(ListView list) => list.Items;
	}
}
