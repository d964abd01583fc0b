using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MouseEventArgs.Button.</summary>
	public static class MouseArgsReader
	{
		public static MouseButtons Call(MouseEventArgs e) => e.Button;

		public static MouseButtons Execute(MouseEventArgs e) => e.Button;

		public static MouseButtons Invoke(MouseEventArgs e) => e.Button;
	}
}
