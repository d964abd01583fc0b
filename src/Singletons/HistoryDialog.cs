namespace Singletons
{
	/// <summary>Stands for MainForm.RefreshListChooser().</summary>
	public static class HistoryDialog
	{
		public static void Call(WHDownloader.MainForm form) => form.RefreshListChooser();
		public static void Run(WHDownloader.MainForm form) => form.RefreshListChooser();
	}
}
