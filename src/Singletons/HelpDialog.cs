namespace Singletons
{
	/// <summary>Stands for MainForm.LoadNotifyIconList().</summary>
	public static class HelpDialog
	{
		public static void Run(WHDownloader.MainForm form) => form.LoadNotifyIconList();
	}
}
