using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListView.CheckedItems getter.</summary>
	public static class SingletonHolder402
	{
		public static ListView.CheckedListViewItemCollection Call(ListView list) => list.CheckedItems;
		public static ListView.CheckedListViewItemCollection Invoke(ListView list) => list.CheckedItems;
	}
}
