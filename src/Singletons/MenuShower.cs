using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripDropDown.Show(Control, Point).</summary>
	public static class MenuShower
	{
		public static void Execute(ToolStripDropDown menu, Control control, Point position) => menu.Show(control, position);
	}
}
