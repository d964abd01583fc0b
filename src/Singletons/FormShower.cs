using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Control.Show().</summary>
	public static class FormShower
	{
		public static void Call(Control control) => control.Show();
	}
}
