using System.IO;

namespace Singletons
{
	/// <summary>Stands for Directory.GetFiles(string, string, SearchOption).</summary>
	public static class FileEnumerator
	{
		public static string[] Call(string path, string searchPattern, SearchOption searchOption) => Directory.GetFiles(path, searchPattern, searchOption);
	}
}
