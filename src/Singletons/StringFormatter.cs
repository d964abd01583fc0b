namespace Singletons
{
	/// <summary>Stands for string.Concat(object, object, object).</summary>
	public static class StringFormatter
	{
		public static string Call(object arg0, object arg1, object arg2) => string.Concat(arg0, arg1, arg2);
	}
}
