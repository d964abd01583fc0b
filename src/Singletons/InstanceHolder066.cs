using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListView.ColumnHeaderCollection indexer [int].</summary>
	public static class InstanceHolder066
	{
		public static ColumnHeader Apply(ListView.ColumnHeaderCollection columns, int index) => columns[index];
		public static ColumnHeader Invoke(ListView.ColumnHeaderCollection columns, int index) => columns[index];
	}
}
