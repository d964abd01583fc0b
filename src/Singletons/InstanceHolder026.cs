namespace Singletons
{
	/// <summary>Stands for string.Concat(string, string, string, string).</summary>
	public static class InstanceHolder026
	{
		public static string Call(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
		public static string Invoke(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
	}
}
