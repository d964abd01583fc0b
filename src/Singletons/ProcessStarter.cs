using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for Process.Start(string) and Process.Start(string, string).</summary>
	public static class ProcessStarter
	{
		public static Process Call(string fileName) => Process.Start(fileName);
		public static Process Invoke(string fileName) => Process.Start(fileName);
		public static Process Call(string fileName, string arguments) => Process.Start(fileName, arguments);
	}
}
