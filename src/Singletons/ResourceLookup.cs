namespace Singletons
{
	/// <summary>
	/// Stand-in for the program's hidden text table. The texts are not in the repository: every id answers
	/// the token "s" + id in seven digits (5978 gives "s0005978"), so equal ids give equal texts and other
	/// ids other texts.
	/// </summary>
	public static class ResourceLookup
	{
		public static string Get(int id) => "s" + id.ToString("D7");

		public static string GetString(int id) => Get(id);
	}
}
