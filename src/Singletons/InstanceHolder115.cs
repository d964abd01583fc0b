using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolTip.SetToolTip(control, caption).</summary>
	public static class InstanceHolder115
	{
		public static void Call(ToolTip toolTip, Control control, string caption) => toolTip.SetToolTip(control, caption);
	}
}
