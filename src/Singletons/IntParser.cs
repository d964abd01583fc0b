using System;

namespace Singletons
{
	/// <summary>Stands for int.Parse(string).</summary>
	public static class IntParser
	{
		public static int Call(string s) => int.Parse(s);

		public static int Invoke(string s) => int.Parse(s);
	}
}
