using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for Form.Owner (setter).</summary>
	public static class OwnerSetter
	{
		public static void Call(Form form, Form owner) => form.Owner = owner;
	}
}
