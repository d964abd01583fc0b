using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WHDownloader
{
    [ComImport()]
    [Guid("EA1AFB91-9E28-4B86-90E9-9E9F8A5EEFAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITaskbarList3
    {
        [PreserveSig()]
        void HrInit();

        [PreserveSig()]
        void AddTab(IntPtr hwnd);

        [PreserveSig()]
        void DeleteTab(IntPtr hwnd);

        [PreserveSig()]
        void ActivateTab(IntPtr hwnd);

        [PreserveSig()]
        void SetActiveAlt(IntPtr hwnd);

        [PreserveSig()]
        void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);

        void SetProgressValue(IntPtr hwnd, UInt64 ullCompleted, UInt64 ullTotal);

        void SetProgressState(IntPtr hwnd, FileSettings tbpFlags);
    }
}
