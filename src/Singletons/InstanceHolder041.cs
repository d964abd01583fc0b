using System.Diagnostics;

namespace Singletons
{
	/// <summary>Stands for Process.GetCurrentProcess().</summary>
	public static class InstanceHolder041
	{
		public static Process Call() => Process.GetCurrentProcess();
	}
}
