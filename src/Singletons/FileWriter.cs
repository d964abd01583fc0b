using System.IO;

namespace Singletons
{
	/// <summary>Stands for File.WriteAllBytes(string, byte[]).</summary>
	public static class FileWriter
	{
		public static void Call(string path, byte[] bytes) => File.WriteAllBytes(path, bytes);
		public static void Invoke(string path, byte[] bytes) => File.WriteAllBytes(path, bytes);
	}
}
