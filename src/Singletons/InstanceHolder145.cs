using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Form.MaximizeBox (setter).</summary>
	public static class InstanceHolder145
	{
		public static void Invoke(Form form, bool value) => form.MaximizeBox = value;
	}
}
