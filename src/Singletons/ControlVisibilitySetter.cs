using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ToolStripItem.Visible setter.</summary>
	public static class ControlVisibilitySetter
	{
		public static void Apply(ToolStripItem item, bool value) => item.Visible = value;
		public static void Call(ToolStripItem item, bool value) => item.Visible = value;
		public static void Invoke(ToolStripItem item, bool value) => item.Visible = value;
	}
}
