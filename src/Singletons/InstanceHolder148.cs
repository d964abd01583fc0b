using System;

namespace Singletons
{
	/// <summary>Stands for string.IsNullOrEmpty(string).</summary>
	public static class InstanceHolder148
	{
		public static bool Call(string value) => string.IsNullOrEmpty(value);

		public static bool Invoke(string value) => string.IsNullOrEmpty(value);
	}
}
