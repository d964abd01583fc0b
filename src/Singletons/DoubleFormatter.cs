namespace Singletons
{
	/// <summary>Stands for double.ToString(string).</summary>
	public static class DoubleFormatter
	{
		public static string Call(ref double value, string format) => value.ToString(format);
	}
}
