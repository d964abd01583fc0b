using System;

namespace Singletons
{
	/// <summary>Stands for Environment.NewLine.</summary>
	public static class MessageInsert
	{
		public static string Get() => Environment.NewLine;
	}
}
