using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ComboBox.Items getter.</summary>
	public static class SingletonHolder102
	{
		public static ComboBox.ObjectCollection Invoke(ComboBox box) => box.Items;
		public static ComboBox.ObjectCollection Apply(ComboBox box) => box.Items;
	}
}
