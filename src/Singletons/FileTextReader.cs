using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.ReadAllText(path).</summary>
	public static class FileTextReader
	{
		public static string Call(string path) => File.ReadAllText(path);
	}
}
