using System.Windows.Forms;

namespace Singletons
{
	/// <summary>Stands for the ListViewHitTestInfo.Item getter.</summary>
	public static class HitItemReader
	{
		public static ListViewItem Invoke(ListViewHitTestInfo info) => info.Item;
	}
}
