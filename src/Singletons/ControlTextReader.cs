using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the Control.Text getter.</summary>
	public static class ControlTextReader
	{
		public static string Call(Control control) => control.Text;
	}
}
