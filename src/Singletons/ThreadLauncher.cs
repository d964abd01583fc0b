using System.Threading;

namespace Singletons
{
	/// <summary>Stands for MainForm.GlobalHandler(ThreadStart).</summary>
	public static class ThreadLauncher
	{
		public static void Run(ThreadStart start) => WHDownloader.MainForm.GlobalHandler(start);
	}
}
