using System.Collections;

namespace Singletons
{
	/// <summary>Stands for IEnumerator.Current.</summary>
	public static class EnumeratorCurrent
	{
		public static object Invoke(IEnumerator enumerator) => enumerator.Current;
	}
}
