using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MainForm.ActiveControl = control.</summary>
	public static class ControlFocus
	{
		public static void Apply(WHDownloader.MainForm form, Control control) => form.ActiveControl = control;
	}
}
