using System.Collections.Generic;

namespace Singletons
{
	/// <summary>Stands for List<MainForm.CloneUpdates>.Clear().</summary>
	public static class CloneListLoader
	{
		public static void Invoke(List<WHDownloader.MainForm.CloneUpdates> list) => list.Clear();
	}
}
