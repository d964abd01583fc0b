namespace Singletons
{
	/// <summary>Stands for MainForm.LoadNotifyIconUp().</summary>
	public static class LogDialog
	{
		public static void Run(WHDownloader.MainForm form) => form.LoadNotifyIconUp();
	}
}
