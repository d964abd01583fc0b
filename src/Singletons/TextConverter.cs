namespace Singletons
{
	/// <summary>Stands for string.Trim().</summary>
	public static class TextConverter
	{
		public static string Invoke(string text) => text.Trim();
	}
}
