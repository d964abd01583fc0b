using Microsoft.Win32;

namespace Singletons
{
	/// <summary>Stands for RegistryKey.OpenSubKey(string).</summary>
	public static class InstanceHolder135
	{
		public static RegistryKey Call(RegistryKey key, string name) => key.OpenSubKey(name);
	}
}
