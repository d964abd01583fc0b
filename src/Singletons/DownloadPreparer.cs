namespace Singletons
{
	/// <summary>Stands for Control.Hide() on the main form.</summary>
	public static class DownloadPreparer
	{
		public static void Invoke(WHDownloader.MainForm form) => form.Hide();
	}
}
