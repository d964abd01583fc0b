using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for TabControl.SelectTab(string).</summary>
	public static class ControlLayoutSetter
	{
		public static void Invoke(TabControl tabControl, string tabPageName) => tabControl.SelectTab(tabPageName);
	}
}
