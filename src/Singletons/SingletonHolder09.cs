using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.Exists(path).</summary>
	public static class SingletonHolder09
	{
		public static bool Call(string path) => File.Exists(path);
		public static bool Invoke(string path) => File.Exists(path);
	}
}
