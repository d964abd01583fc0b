using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for Process.GetCurrentProcess().</summary>
	public static class CurrentProcessGetter
	{
		public static Process Call() => Process.GetCurrentProcess();
	}
}
