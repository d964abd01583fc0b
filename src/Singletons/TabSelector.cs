using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for TabControl.SelectTab(TabPage).</summary>
	public static class TabSelector
	{
		public static void Apply(TabControl tabControl, TabPage tabPage) => tabControl.SelectTab(tabPage);
	}
}
