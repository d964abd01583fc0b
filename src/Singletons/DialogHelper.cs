using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MainForm.SizeTotal(ListView, int).</summary>
	public static class DialogHelper
	{
		public static string Run(WHDownloader.MainForm form, ListView list, int column) => form.SizeTotal(list, column);
	}
}
