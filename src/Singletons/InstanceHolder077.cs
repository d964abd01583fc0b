using System;

namespace Singletons
{
	/// <summary>Stands for Environment.Exit(int).</summary>
	public static class InstanceHolder077
	{
		public static void Call(int exitCode) => Environment.Exit(exitCode);
	}
}
