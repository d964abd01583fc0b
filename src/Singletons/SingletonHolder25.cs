using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for MainForm.UpdateColumn(ListView).</summary>
	public static class SingletonHolder25
	{
		public static void Run(WHDownloader.MainForm form, ListView list) => form.UpdateColumn(list);
	}
}
