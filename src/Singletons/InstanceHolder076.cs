using Microsoft.Win32;

namespace Singletons
{
	/// <summary>Stands for RegistryKey.DeleteSubKey(subkey).</summary>
	public static class InstanceHolder076
	{
		public static void Call(RegistryKey key, string subkey) => key.DeleteSubKey(subkey);
	}
}
