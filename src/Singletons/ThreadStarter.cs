using System.Threading;

namespace Singletons
{
	/// <summary>Stands for Thread.Start().</summary>
	public static class ThreadStarter
	{
		public static void Call(Thread thread) => thread.Start();
		public static void Invoke(Thread thread) => thread.Start();
	}
}
