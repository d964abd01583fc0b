namespace Singletons
{
	/// <summary>Stand-in for the hidden default texts of input boxes: the token of ResourceLookup.</summary>
	public static class DefaultTextLookup
	{
		public static string GetString(int id) => ResourceLookup.Get(id);
	}
}
