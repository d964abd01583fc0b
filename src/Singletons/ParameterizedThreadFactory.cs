using System.Threading;

namespace Singletons
{
	/// <summary>Stands for new Thread(ParameterizedThreadStart).</summary>
	public static class ParameterizedThreadFactory
	{
		public static Thread Invoke(ParameterizedThreadStart start) => new Thread(start);
	}
}
