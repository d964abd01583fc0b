using System;

namespace Singletons
{
	/// <summary>Stands for string.Concat(string, string).</summary>
	public static class InstanceHolder129
	{
		public static string Call(string str0, string str1) => string.Concat(str0, str1);

		public static string Invoke(string str0, string str1) => string.Concat(str0, str1);
	}
}
