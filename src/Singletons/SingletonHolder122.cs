namespace Singletons
{
	/// <summary>Stands for MainForm.TrimWorkingSet().</summary>
	public static class SingletonHolder122
	{
		public static void Invoke(WHDownloader.MainForm form) => form.TrimWorkingSet();
	}
}
