using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.WriteAllLines(path, contents).</summary>
	public static class InstanceHolder027
	{
		public static void Call(string path, string[] contents) => File.WriteAllLines(path, contents);
		public static void Invoke(string path, string[] contents) => File.WriteAllLines(path, contents);
	}
}
