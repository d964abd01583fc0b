using ListViewGroupCollapse;

namespace Singletons
{
	/// <summary>Stands for ListViewExtended.SetGroupState(ListViewGroupState).</summary>
	public static class GroupStateSetter
	{
		public static void Apply(ListViewExtended list, ListViewGroupState state) => list.SetGroupState(state);

		public static void Call(ListViewExtended list, ListViewGroupState state) => list.SetGroupState(state);
	}
}
