using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.EndUpdate().</summary>
	public static class ListViewUpdateEnder
	{
		public static void Apply(ListView list) => list.EndUpdate();
	}
}
