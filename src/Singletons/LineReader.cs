using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.ReadAllLines(path).</summary>
	public static class LineReader
	{
		public static string[] Invoke(string path) => File.ReadAllLines(path);
	}
}
