using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Control.Enabled (setter).</summary>
	public static class InstanceHolder136
	{
		public static void Apply(Control control, bool value) => control.Enabled = value;

		public static void Call(Control control, bool value) => control.Enabled = value;

		public static void Invoke(Control control, bool value) => control.Enabled = value;
	}
}
