using System;

namespace Singletons
{
	/// <summary>Stands for bool.Parse(string).</summary>
	public static class BoolParser
	{
		public static bool Call(string value) => bool.Parse(value);
	}
}
