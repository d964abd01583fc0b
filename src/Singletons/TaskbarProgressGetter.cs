using System;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the Control.Handle getter.</summary>
	public static class TaskbarProgressGetter
	{
		public static IntPtr Invoke(Control control) => control.Handle;
	}
}
