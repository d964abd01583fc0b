using System.IO;

namespace Singletons
{
	/// <summary>Stands for Directory.CreateDirectory(string).</summary>
	public static class InstanceHolder050
	{
		public static DirectoryInfo Call(string path) => Directory.CreateDirectory(path);

		public static DirectoryInfo Invoke(string path) => Directory.CreateDirectory(path);
	}
}
