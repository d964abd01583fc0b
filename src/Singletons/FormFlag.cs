using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Form.Visible (setter).</summary>
	public static class FormFlag
	{
		public static void Apply(Form form, bool value) => form.Visible = value;
	}
}
