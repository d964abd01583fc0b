using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Cursors.WaitCursor.</summary>
	public static class CursorProvider
	{
		public static Cursor Invoke() => Cursors.WaitCursor;
	}
}
