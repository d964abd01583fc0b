using System.Drawing;
using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for ListView.HitTest(point).</summary>
	public static class SingletonHolder172
	{
		public static ListViewHitTestInfo Invoke(ListView list, Point point) => list.HitTest(point);
	}
}
