using System.IO;

namespace Singletons
{
	/// <summary>Stands for StreamReader.Close().</summary>
	public static class ReaderCloser
	{
		public static void Invoke(StreamReader reader) => reader.Close();
	}
}
