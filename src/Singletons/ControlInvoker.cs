using System;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Control.Invoke(Delegate).</summary>
	public static class ControlInvoker
	{
		public static object Call(Control control, Delegate method) => control.Invoke(method);

		public static object Invoke(Control control, Delegate method) => control.Invoke(method);
	}
}
