using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void SortListOnColumnClick(ListView listView, ColumnClickEventArgs e)
		{
			try
			{
				if (listView != null && listView.Items.Count > 0)
				{
					// Either reference missing means both get a fresh sorter, keeping field and
					// view in step.
					if (listView.ListViewItemSorter == null || sizer == null)
					{
						sizer = new ListViewSizeSorter();
						listView.ListViewItemSorter = sizer;
					}
					// A repeat click flips the order; a new column restarts ascending.
					if (e.Column == sizer.SortColumn)
					{
						if (sizer.Order == SortOrder.Ascending)
							sizer.Order = SortOrder.Descending;
						else
						{
							sizer.Order = SortOrder.Ascending;
						}
					}
					else
					{
						sizer.SortColumn = e.Column;
						sizer.Order = SortOrder.Ascending;
					}
					listView.Sort();
				}
			}
			catch
			{
			}
		}
	}
}
