using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the MouseEventArgs.Location getter.</summary>
	public static class InstanceHolder138
	{
		public static Point Call(MouseEventArgs e) => e.Location;
		public static Point Execute(MouseEventArgs e) => e.Location;
		public static Point Invoke(MouseEventArgs e) => e.Location;
	}
}
