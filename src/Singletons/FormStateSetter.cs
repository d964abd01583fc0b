namespace Singletons
{
	/// <summary>Stands for MainForm.ActiveDownloader (setter).</summary>
	public static class FormStateSetter
	{
		public static void Invoke(WHDownloader.MainForm form, WHDownloader.Downloader downloader) => form.ActiveDownloader = downloader;
	}
}
