using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ComboBox.ObjectCollection.Clear().</summary>
	public static class ComboBoxFiller
	{
		public static void Invoke(ComboBox.ObjectCollection items) => items.Clear();
		public static void Apply(ComboBox.ObjectCollection items) => items.Clear();
	}
}
