using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ToolStripItem.Text setter.</summary>
	public static class TextSetter
	{
		public static void Invoke(ToolStripItem item, string text) => item.Text = text;
		public static void Call(ToolStripItem item, string text) => item.Text = text;
		public static void Apply(ToolStripItem item, string text) => item.Text = text;
	}
}
