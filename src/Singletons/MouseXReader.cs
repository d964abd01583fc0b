using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MouseEventArgs.X.</summary>
	public static class MouseXReader
	{
		public static int Invoke(MouseEventArgs e) => e.X;
	}
}
