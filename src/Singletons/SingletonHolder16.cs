namespace Singletons
{
	/// <summary>Stands for MainForm.IsDirectoryEmpty(path).</summary>
	public static class SingletonHolder16
	{
		public static bool Call(WHDownloader.MainForm form, string path) => form.IsDirectoryEmpty(path);
		public static bool Invoke(WHDownloader.MainForm form, string path) => form.IsDirectoryEmpty(path);
	}
}
