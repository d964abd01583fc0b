using System.IO;

namespace Singletons
{
	/// <summary>Stands for Directory.Exists(string).</summary>
	public static class FileExistence
	{
		public static bool Call(string path) => Directory.Exists(path);

		public static bool Invoke(string path) => Directory.Exists(path);
	}
}
