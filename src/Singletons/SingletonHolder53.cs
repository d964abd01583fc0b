using System.Globalization;

namespace Singletons
{
	/// <summary>Stands for the CultureInfo.CurrentCulture getter.</summary>
	public static class SingletonHolder53
	{
		public static CultureInfo Call() => CultureInfo.CurrentCulture;
	}
}
