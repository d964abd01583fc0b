namespace Singletons
{
	/// <summary>Stands for MainForm.FinishLoad().</summary>
	public static class AboutDialog
	{
		public static void Run(WHDownloader.MainForm form) => form.FinishLoad();
	}
}
