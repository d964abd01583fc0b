namespace Singletons
{
	/// <summary>Stands for MainForm.Register_WH().</summary>
	public static class ShellRegistrar
	{
		public static void Invoke(WHDownloader.MainForm form) => form.Register_WH();
	}
}
