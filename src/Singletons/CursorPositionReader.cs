using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Cursor.Position (getter).</summary>
	public static class CursorPositionReader
	{
		public static Point Call() => Cursor.Position;
	}
}
