using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ContainerControl.ActiveControl setter.</summary>
	public static class LocationBinder
	{
		public static void Call(WHDownloader.MainForm form, Control control) => form.ActiveControl = control;
	}
}
