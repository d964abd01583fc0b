using System.Collections;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.ListViewItemCollection.GetEnumerator().</summary>
	public static class EnumeratorGetter
	{
		public static IEnumerator Invoke(ListView.ListViewItemCollection items) => items.GetEnumerator();
	}
}
