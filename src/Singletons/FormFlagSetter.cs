using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the Form.MinimizeBox setter.</summary>
	public static class FormFlagSetter
	{
		public static void Invoke(Form form, bool value) => form.MinimizeBox = value;
	}
}
