using System.Collections.Generic;

namespace Singletons
{
	/// <summary>Stands for List<T>.Clear().</summary>
	public static class ListClearer
	{
		public static void Invoke(List<WHDownloader.MainForm.CloneUpdates> list) => list.Clear();
		public static void Apply(List<WHDownloader.MainForm.CloneUpdates> list) => list.Clear();
	}
}
