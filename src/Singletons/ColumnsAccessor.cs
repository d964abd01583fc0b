using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.Columns.</summary>
	public static class ColumnsAccessor
	{
		public static ListView.ColumnHeaderCollection Invoke(ListView list) => list.Columns;
	}
}
