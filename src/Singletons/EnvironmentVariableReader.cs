using System;

namespace Singletons
{
	/// <summary>Stands for Environment.GetEnvironmentVariable(string, EnvironmentVariableTarget).</summary>
	public static class EnvironmentVariableReader
	{
		public static string Call(string variable, EnvironmentVariableTarget target) => Environment.GetEnvironmentVariable(variable, target);
	}
}
