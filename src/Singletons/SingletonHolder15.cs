using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ToolStripItem.Image (setter).</summary>
	public static class SingletonHolder15
	{
		public static void Apply(ToolStripItem item, Image image) => item.Image = image;

		public static void Invoke(ToolStripItem item, Image image) => item.Image = image;
	}
}
