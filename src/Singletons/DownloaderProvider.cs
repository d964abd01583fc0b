namespace Singletons
{
	/// <summary>Stands for the MainForm.ActiveDownloader getter.</summary>
	public static class DownloaderProvider
	{
		public static WHDownloader.Downloader Invoke(WHDownloader.MainForm form) => form.ActiveDownloader;
	}
}
