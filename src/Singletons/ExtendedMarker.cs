namespace Singletons
{
	/// <summary>Stands for string.StartsWith(string).</summary>
	public static class ExtendedMarker
	{
		public static bool Invoke(string text, string value) => text.StartsWith(value);
	}
}
