namespace Singletons
{
	/// <summary>Stands for MainForm.DisposeTrayIcons().</summary>
	public static class FormInitializer
	{
		public static void Call(WHDownloader.MainForm form) => form.DisposeTrayIcons();
	}
}
