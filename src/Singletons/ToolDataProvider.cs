namespace Singletons
{
	/// <summary>Stands for the embedded resource Properties.Resources.SzExecutable (7-Zip executable bytes).</summary>
	public static class ToolDataProvider
	{
		public static byte[] Invoke() => WHDownloader.Properties.Resources.SzExecutable;
	}
}
