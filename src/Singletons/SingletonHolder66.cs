using System;

namespace Singletons
{
	/// <summary>Stands for the AppDomain.CurrentDomain getter.</summary>
	public static class SingletonHolder66
	{
		public static AppDomain Call() => AppDomain.CurrentDomain;
		public static AppDomain Invoke() => AppDomain.CurrentDomain;
	}
}
