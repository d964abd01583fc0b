namespace Singletons
{
	/// <summary>Stands for bool.ToString().</summary>
	public static class BoolFormatter
	{
		public static string Call(ref bool value) => value.ToString();
	}
}
