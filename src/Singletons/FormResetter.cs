namespace Singletons
{
	/// <summary>Stands for MainForm.DisposeTrayIcons().</summary>
	public static class FormResetter
	{
		public static void Invoke(WHDownloader.MainForm form) => form.DisposeTrayIcons();
	}
}
