using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MessageBox.Show(owner, text, caption, buttons, icon).</summary>
	public static class LowPriorityMarker
	{
		public static DialogResult Call(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
	}
}
