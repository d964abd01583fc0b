namespace Singletons
{
	/// <summary>Stands for the embedded resource Properties.Resources.SzExecutable (7-Zip executable bytes).</summary>
	public static class ResourceSource
	{
		public static byte[] Call() => WHDownloader.Properties.Resources.SzExecutable;
	}
}
