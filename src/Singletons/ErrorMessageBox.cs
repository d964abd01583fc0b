using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MessageBox.Show(owner, text, caption).</summary>
	public static class ErrorMessageBox
	{
		public static DialogResult Call(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
		public static DialogResult Invoke(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
	}
}
