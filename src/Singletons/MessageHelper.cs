using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MainForm.CheckedSizeTotal(ListView, int).</summary>
	public static class MessageHelper
	{
		public static string Run(WHDownloader.MainForm form, ListView list, int column) => form.CheckedSizeTotal(list, column);
		public static string Call(WHDownloader.MainForm form, ListView list, int column) => form.CheckedSizeTotal(list, column);
	}
}
