using System;

namespace Singletons
{
	/// <summary>Stands for the Exception.Message getter.</summary>
	public static class SingletonHolder34
	{
		public static string Invoke(Exception exception) => exception.Message;
		public static string Call(Exception exception) => exception.Message;
		public static string Execute(Exception exception) => exception.Message;
		public static string Apply(Exception exception) => exception.Message;
	}
}
