using System.IO;

namespace Singletons
{
	/// <summary>Stands for TextReader.Peek().</summary>
	public static class ReaderPeek
	{
		public static int Invoke(TextReader reader) => reader.Peek();
	}
}
