using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ContextMenuStrip.Show(Control, Point).</summary>
	public static class ContextMenuShower
	{
		public static void Call(ContextMenuStrip menu, Control control, Point position) => menu.Show(control, position);

		public static void Invoke(ContextMenuStrip menu, Control control, Point position) => menu.Show(control, position);
	}
}
