using System;
using wyDay.Controls;

namespace Singletons
{
	/// <summary>Stands for Windows7Taskbar.SetProgressState(IntPtr, ThumbnailProgressState).</summary>
	public static class ProgressStateSetter
	{
		public static void Invoke(IntPtr hwnd, ThumbnailProgressState state) => Windows7Taskbar.SetProgressState(hwnd, state);
	}
}
