using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.BeginUpdate().</summary>
	public static class ListViewUpdateBeginner
	{
		public static void Apply(ListView list) => list.BeginUpdate();
	}
}
