using System.Net;

namespace Singletons
{
	/// <summary>Stands for the ServicePointManager.Expect100Continue setter.</summary>
	public static class NetworkFlagSetter
	{
		public static void Invoke(bool value) => ServicePointManager.Expect100Continue = value;
	}
}
