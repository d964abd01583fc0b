using System.Net;

namespace Singletons
{
	/// <summary>Stands for ServicePointManager.SecurityProtocol (setter).</summary>
	public static class SecurityProtocolSetter
	{
		public static void Invoke(SecurityProtocolType value) => ServicePointManager.SecurityProtocol = value;
	}
}
