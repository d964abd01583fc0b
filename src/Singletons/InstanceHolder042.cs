using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ColumnHeader.Text (setter).</summary>
	public static class InstanceHolder042
	{
		public static void Apply(ColumnHeader header, string text) => header.Text = text;
		public static void Invoke(ColumnHeader header, string text) => header.Text = text;
	}
}
