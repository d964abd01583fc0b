using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Cursors.WaitCursor.</summary>
	public static class FormValueSource
	{
		public static Cursor Call() => Cursors.WaitCursor;
	}
}
