using System;

namespace Singletons
{
	/// <summary>Stands for double.ToString(IFormatProvider).</summary>
	public static class NumberFormatter
	{
		public static string Call(ref double value, IFormatProvider provider) => value.ToString(provider);
	}
}
