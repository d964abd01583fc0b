namespace Singletons
{
	/// <summary>Stands for MainForm.ReleaseMemory().</summary>
	public static class FormSetup
	{
		public static void Call(WHDownloader.MainForm form) => form.ReleaseMemory();
	}
}
