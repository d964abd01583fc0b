using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for TabPage.Name (getter).</summary>
	public static class TabPageAccessor
	{
		public static string Invoke(TabPage page) => page.Name;
	}
}
