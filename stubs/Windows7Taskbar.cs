// Stand-in for wyDay.Controls' Windows 7 taskbar progress. The taskbar button's progress is a native
// Windows feature: this keeps the state the program sets for each window, and nothing more.
using System;
using System.Collections.Generic;

namespace wyDay.Controls
{
	public enum ThumbnailProgressState
	{
		NoProgress = 0,
		Indeterminate = 1,
		Normal = 2,
		Error = 4,
		Paused = 8
	}

	public static class Windows7Taskbar
	{
		public static readonly Dictionary<IntPtr, ThumbnailProgressState> States = new Dictionary<IntPtr, ThumbnailProgressState>();

		public static void SetProgressState(IntPtr hwnd, ThumbnailProgressState state)
		{
			lock (States)
				States[hwnd] = state;
		}
	}
}
