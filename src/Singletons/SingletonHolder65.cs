using System.Threading;

namespace Singletons
{
	/// <summary>Stands for Thread.CurrentThread (getter).</summary>
	public static class SingletonHolder65
	{
		public static Thread Call() => Thread.CurrentThread;

		public static Thread Invoke() => Thread.CurrentThread;
	}
}
