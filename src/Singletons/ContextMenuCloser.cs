using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripDropDown.Close().</summary>
	public static class ContextMenuCloser
	{
		public static void Call(ToolStripDropDown menu) => menu.Close();
	}
}
