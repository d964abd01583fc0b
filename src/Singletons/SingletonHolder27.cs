namespace Singletons
{
	/// <summary>Stands for MainForm.LoadNotifyIcon().</summary>
	public static class SingletonHolder27
	{
		public static void Run(WHDownloader.MainForm form) => form.LoadNotifyIcon();
	}
}
