using System.IO;

namespace Singletons
{
	/// <summary>Stands for Path.GetFileNameWithoutExtension(path).</summary>
	public static class SingletonHolder432
	{
		public static string Call(string path) => Path.GetFileNameWithoutExtension(path);
	}
}
