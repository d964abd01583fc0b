using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the Control.Text setter.</summary>
	public static class TabPageTextSetter
	{
		public static void Invoke(Control control, string text) => control.Text = text;
		public static void Apply(Control control, string text) => control.Text = text;
	}
}
