namespace Singletons
{
	/// <summary>Stands for the embedded resource Properties.Resources.SzLibrary (7-Zip library bytes).</summary>
	public static class InstanceHolder070
	{
		public static byte[] Call() => WHDownloader.Properties.Resources.SzLibrary;
		public static byte[] Invoke() => WHDownloader.Properties.Resources.SzLibrary;
	}
}
