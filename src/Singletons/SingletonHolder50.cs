using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListView.CheckedListViewItemCollection.Count getter.</summary>
	public static class SingletonHolder50
	{
		public static int Call(ListView.CheckedListViewItemCollection items) => items.Count;
		public static int Invoke(ListView.CheckedListViewItemCollection items) => items.Count;
	}
}
