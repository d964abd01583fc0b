using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ContainerControl.ActiveControl setter.</summary>
	public static class DownloadLocationLoader
	{
		public static void Invoke(WHDownloader.MainForm form, Control control) => form.ActiveControl = control;
	}
}
