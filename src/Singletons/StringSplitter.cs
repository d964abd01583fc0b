using System;

namespace Singletons
{
	/// <summary>Stands for string.Split(separator, options).</summary>
	public static class StringSplitter
	{
		public static string[] Invoke(string text, string[] separator, StringSplitOptions options) => text.Split(separator, options);
	}
}
