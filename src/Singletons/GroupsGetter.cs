using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListView.Columns getter.</summary>
	public static class GroupsGetter
	{
		public static ListView.ColumnHeaderCollection Apply(ListView list) => list.Columns;
	}
}
