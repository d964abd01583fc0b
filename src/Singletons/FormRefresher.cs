namespace Singletons
{
	/// <summary>Stands for MainForm.Refresh().</summary>
	public static class FormRefresher
	{
		public static void Call(WHDownloader.MainForm form) => form.Refresh();
	}
}
