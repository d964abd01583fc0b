using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripDropDown.Close().</summary>
	public static class MenuHider
	{
		public static void Execute(ToolStripDropDown menu) => menu.Close();
	}
}
