using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Control.Cursor (setter).</summary>
	public static class SingletonHolder112
	{
		public static void Call(Control control, Cursor cursor) => control.Cursor = cursor;

		public static void Invoke(Control control, Cursor cursor) => control.Cursor = cursor;
	}
}
