using System.Threading;

namespace Singletons
{
	/// <summary>Stands for new Thread(ThreadStart).</summary>
	public static class InstanceHolder003
	{
		public static Thread Call(ThreadStart start) => new Thread(start);
		public static Thread Invoke(ThreadStart start) => new Thread(start);
	}
}
