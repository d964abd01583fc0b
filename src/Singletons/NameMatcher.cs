namespace Singletons
{
	/// <summary>Stands for string.Contains(string).</summary>
	public static class NameMatcher
	{
		public static bool Invoke(string text, string value) => text.Contains(value);
		public static bool Execute(string text, string value) => text.Contains(value);
	}
}
