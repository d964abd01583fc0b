using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Control.PointToClient(Point).</summary>
	public static class InstanceHolder101
	{
		public static Point Invoke(Control control, Point point) => control.PointToClient(point);
	}
}
