using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Application.DoEvents().</summary>
	public static class SingletonHolder322
	{
		public static void Call() => Application.DoEvents();
		public static void Invoke() => Application.DoEvents();
	}
}
