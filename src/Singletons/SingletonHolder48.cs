using Microsoft.Win32;

namespace Singletons
{
	/// <summary>Stands for RegistryKey.GetSubKeyNames().</summary>
	public static class SingletonHolder48
	{
		public static string[] Call(RegistryKey key) => key.GetSubKeyNames();
	}
}
