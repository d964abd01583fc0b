namespace Singletons
{
	/// <summary>Stands for MainForm.FolderBrowser(string).</summary>
	public static class FolderPrompt
	{
		public static string Show(WHDownloader.MainForm form, string path) => form.FolderBrowser(path);
	}
}
