using Microsoft.VisualBasic;

namespace Singletons
{
	/// <summary>Stands for Strings.Right(text, length).</summary>
	public static class TextTailExtractor
	{
		public static string Call(string text, int length) => Strings.Right(text, length);
	}
}
