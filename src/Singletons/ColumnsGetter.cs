using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.Columns.</summary>
	public static class ColumnsGetter
	{
		public static ListView.ColumnHeaderCollection Invoke(ListView list) => list.Columns;
	}
}
