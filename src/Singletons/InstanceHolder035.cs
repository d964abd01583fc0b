namespace Singletons
{
	/// <summary>Stands for MainForm.isConnected().</summary>
	public static class InstanceHolder035
	{
		public static bool Invoke(WHDownloader.MainForm form) => form.isConnected();
	}
}
