using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for Process.Kill().</summary>
	public static class ProcessKiller
	{
		public static void Invoke(Process process) => process.Kill();
	}
}
