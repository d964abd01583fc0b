using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for the Process.ProcessName getter.</summary>
	public static class SingletonHolder042
	{
		public static string Invoke(Process process) => process.ProcessName;
	}
}
