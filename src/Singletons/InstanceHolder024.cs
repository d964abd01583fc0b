namespace Singletons
{
	/// <summary>Stands for string.Format(string, object).</summary>
	public static class InstanceHolder024
	{
		public static string Call(string format, object arg0) => string.Format(format, arg0);
	}
}
