using System.IO;

namespace Singletons
{
	/// <summary>Stands for Path.GetFileName(string).</summary>
	public static class FileNameProvider
	{
		public static string Call(string path) => Path.GetFileName(path);
		public static string Invoke(string path) => Path.GetFileName(path);
	}
}
