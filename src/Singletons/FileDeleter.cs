using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.Delete(string).</summary>
	public static class FileDeleter
	{
		public static void Call(string path) => File.Delete(path);
	}
}
