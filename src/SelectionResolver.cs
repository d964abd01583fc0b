using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WHDownloader
{
    [ComImport()]
    [GuidAttribute("EA1AFB91-9E28-4B86-90E9-9E9F8A5EEFAF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface SelectionResolver
    {
        [PreserveSig()]
        void SortSolution();

        [PreserveSig()]
        void HideDialog(IntPtr p0);

        [PreserveSig()]
        void ListActivator(IntPtr p0);

        [PreserveSig()]
        void LoadPane(IntPtr p0);

        [PreserveSig()]
        void ToggleMenu(IntPtr p0);

        [PreserveSig()]
        void FreeDeployment(IntPtr p0, [MarshalAs(UnmanagedType.Bool)] bool p1);

        void PrintXmlFile(IntPtr p0, UInt64 p1, UInt64 p2);

        void HidePciture(IntPtr p0, FileSettings p1);
    }
}
