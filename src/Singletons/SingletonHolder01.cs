using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripProgressBar.Value (setter).</summary>
	public static class SingletonHolder01
	{
		public static void Invoke(ToolStripProgressBar bar, int value) => bar.Value = value;
	}
}
