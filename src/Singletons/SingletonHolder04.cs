namespace Singletons
{
	/// <summary>Stands for string.ToLower().</summary>
	public static class SingletonHolder04
	{
		public static string Execute(string text) => text.ToLower();
		public static string Invoke(string text) => text.ToLower();
	}
}
