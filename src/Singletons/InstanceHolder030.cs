namespace Singletons
{
	/// <summary>Stands for the string inequality operator (a != b).</summary>
	public static class InstanceHolder030
	{
		public static bool Call(string a, string b) => a != b;
		public static bool Invoke(string a, string b) => a != b;
	}
}
