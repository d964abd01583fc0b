using System;

namespace Singletons
{
	/// <summary>Stands for AppDomain.BaseDirectory.</summary>
	public static class SingletonHolder332
	{
		public static string Apply(AppDomain domain) => domain.BaseDirectory;
		public static string Call(AppDomain domain) => domain.BaseDirectory;
		public static string Execute(AppDomain domain) => domain.BaseDirectory;
		public static string Invoke(AppDomain domain) => domain.BaseDirectory;
	}
}
