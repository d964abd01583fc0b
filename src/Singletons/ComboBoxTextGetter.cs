using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ComboBox.Text (getter).</summary>
	public static class ComboBoxTextGetter
	{
		public static string Apply(ComboBox box) => box.Text;
	}
}
