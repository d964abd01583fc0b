namespace Singletons
{
	/// <summary>Stands for string.Concat(object, object).</summary>
	public static class TabPageTitleFormatter
	{
		public static string Call(object arg0, object arg1) => string.Concat(arg0, arg1);
		public static string Invoke(object arg0, object arg1) => string.Concat(arg0, arg1);
	}
}
