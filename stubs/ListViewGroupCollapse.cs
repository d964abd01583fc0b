// Stand-in for the ListViewGroupCollapse library (collapsible ListView groups). Collapsing a group is a
// native Windows list-view feature that Mono's ListView does not have: this ListView keeps the state the
// program sets, and nothing more.
using System.Windows.Forms;

namespace ListViewGroupCollapse
{
	public enum ListViewGroupState
	{
		Normal = 0,
		Collapsed = 1,
		Hidden = 2,
		Collapsible = 8,
		Expanded = 16
	}

	public class ListViewExtended : ListView
	{
		public ListViewGroupState CollapsedState { get; set; }

		public void SetGroupState(ListViewGroupState state)
		{
			CollapsedState = state;
		}

		public void ToggleGroupState(ListViewGroupState state)
		{
			CollapsedState = CollapsedState == state ? ListViewGroupState.Normal : state;
		}
	}
}
