using System.IO;

namespace Singletons
{
	/// <summary>Stands for TextWriter.WriteLine().</summary>
	public static class BlankLineWriter
	{
		public static void Invoke(TextWriter writer) => writer.WriteLine();
	}
}
