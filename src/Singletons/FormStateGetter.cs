namespace Singletons
{
	/// <summary>Stands for new Downloader(MainForm).</summary>
	public static class FormStateGetter
	{
		public static WHDownloader.Downloader Invoke(WHDownloader.MainForm form) => new WHDownloader.Downloader(form);
	}
}
