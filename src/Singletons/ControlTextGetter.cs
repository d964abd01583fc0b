using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the Control.Text getter.</summary>
	public static class ControlTextGetter
	{
		public static string Invoke(Control control) => control.Text;
	}
}
