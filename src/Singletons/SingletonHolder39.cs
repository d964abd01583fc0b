using System.IO;

namespace Singletons
{
	/// <summary>Stands for StreamReader.ReadLine().</summary>
	public static class SingletonHolder39
	{
		public static string Invoke(StreamReader reader) => reader.ReadLine();
	}
}
