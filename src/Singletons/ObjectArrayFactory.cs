using System;

namespace Singletons
{
	/// <summary>Stands for string.Concat(object[]).</summary>
	public static class ObjectArrayFactory
	{
		public static string Call(object[] args) => string.Concat(args);

		public static string Invoke(object[] args) => string.Concat(args);
	}
}
