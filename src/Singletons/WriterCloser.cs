using System.IO;

namespace Singletons
{
	/// <summary>Stands for StreamWriter.Close().</summary>
	public static class WriterCloser
	{
		public static void Invoke(StreamWriter writer) => writer.Close();
	}
}
