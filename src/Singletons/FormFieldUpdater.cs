using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ContainerControl.ActiveControl (setter) on the main form.</summary>
	public static class FormFieldUpdater
	{
		public static void Invoke(WHDownloader.MainForm form, Control control) => form.ActiveControl = control;
	}
}
