using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for Process.GetProcessesByName(string).</summary>
	public static class ProcessFinder
	{
		public static Process[] Call(string processName) => Process.GetProcessesByName(processName);
	}
}
