using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripProgressBar.Maximum (setter).</summary>
	public static class SingletonHolder30
	{
		public static void Invoke(ToolStripProgressBar bar, int value) => bar.Maximum = value;
	}
}
