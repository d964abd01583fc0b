using Microsoft.Win32;

namespace Singletons
{
	/// <summary>Stands for RegistryKey.Close().</summary>
	public static class InstanceHolder081
	{
		public static void Call(RegistryKey key) => key.Close();
	}
}
