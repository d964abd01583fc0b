using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.ReadAllLines(string).</summary>
	public static class FileLinesReader
	{
		public static string[] Call(string path) => File.ReadAllLines(path);
	}
}
