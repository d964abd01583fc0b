using System.IO;

namespace Singletons
{
	/// <summary>Stands for TextWriter.WriteLine(string).</summary>
	public static class LineWriter
	{
		public static void Invoke(TextWriter writer, string value) => writer.WriteLine(value);
	}
}
