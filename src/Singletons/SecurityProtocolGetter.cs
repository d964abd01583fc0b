using System.Net;

namespace Singletons
{
	/// <summary>Stands for ServicePointManager.SecurityProtocol (getter).</summary>
	public static class SecurityProtocolGetter
	{
		public static SecurityProtocolType Invoke() => ServicePointManager.SecurityProtocol;
	}
}
