using System.Collections;

namespace Singletons
{
	/// <summary>Stands for IEnumerator.MoveNext().</summary>
	public static class InstanceHolder037
	{
		public static bool Invoke(IEnumerator enumerator) => enumerator.MoveNext();
	}
}
