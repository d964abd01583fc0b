namespace Singletons
{
	/// <summary>Stands for MainForm.DisposeTrayIcons().</summary>
	public static class FormPreparer
	{
		public static void Invoke(WHDownloader.MainForm form) => form.DisposeTrayIcons();
	}
}
