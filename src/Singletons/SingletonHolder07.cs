namespace Singletons
{
	/// <summary>Stands for the string equality operator (a == b).</summary>
	public static class SingletonHolder07
	{
		public static bool Call(string a, string b) => a == b;
		public static bool Invoke(string a, string b) => a == b;
	}
}
