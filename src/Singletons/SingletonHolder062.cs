namespace Singletons
{
	/// <summary>Stands for string.Concat(string, string, string).</summary>
	public static class SingletonHolder062
	{
		public static string Call(string str0, string str1, string str2) => string.Concat(str0, str1, str2);
		public static string Invoke(string str0, string str1, string str2) => string.Concat(str0, str1, str2);
	}
}
