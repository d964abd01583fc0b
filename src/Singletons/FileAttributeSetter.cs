using System.IO;

namespace Singletons
{
	/// <summary>Stands for Directory.Delete(path, recursive).</summary>
	public static class FileAttributeSetter
	{
		public static void Call(string path, bool recursive) => Directory.Delete(path, recursive);
		public static void Invoke(string path, bool recursive) => Directory.Delete(path, recursive);
	}
}
