namespace Singletons
{
	/// <summary>Stands for MainForm.DisposeTrayIcons().</summary>
	public static class FormRefresh
	{
		public static void Apply(WHDownloader.MainForm form) => form.DisposeTrayIcons();
	}
}
