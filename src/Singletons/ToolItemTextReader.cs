using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ToolStripItem.Text getter.</summary>
	public static class ToolItemTextReader
	{
		public static string Call(ToolStripItem item) => item.Text;
	}
}
