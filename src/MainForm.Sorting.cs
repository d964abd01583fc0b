/*
 * Handles a list view column click by updating the list's sorter column and order, keeping it in
 * the form's sizer member, then re-sorting.
 */
using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void SortListOnColumnClick(ListView listView, ColumnClickEventArgs e)
		{
			try
			{
				// A null or empty list is left untouched, and any exception while sorting is
				// swallowed.
				if (listView != null && listView.Items.Count > 0)
				{
					// Each list keeps its own sorter; one is made only for a list that has none.
					if (listView.ListViewItemSorter == null)
					{
						listView.ListViewItemSorter = new ListViewSizeSorter();
					}
					sizer = (ListViewSizeSorter)listView.ListViewItemSorter;
					// Clicking the current sort column flips its order, so a second click on it
					// turns ascending into descending.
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
						// A newly clicked column always starts ascending.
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
