using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the MouseEventArgs.Y getter.</summary>
	public static class MouseYReader
	{
		public static int Invoke(MouseEventArgs e) => e.Y;
	}
}
