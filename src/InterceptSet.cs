using System;
using System.Runtime.InteropServices;

namespace WHDownloader
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }

    public sealed class TreeNodeSettings
    {
        #region 属性
        public const int currentUri = 0;
        public const int uriPosition = 1;
        public const int timerInstance = 0;
        public const int captionInstance = 0;
        public const int outputHandle = 122;
        public const int cancelAvailable = 1300;
        public const int parentNode = 1332;
        #endregion

        private const string kernel32Dll = "kernel32.dll";
        private const string advapi32Dll = "Advapi32.dll";

        #region DLL导入

        [DllImport("kernel32.dll", EntryPoint = "SetLastError")]
        public static extern void SetLastError(uint p0);[DllImport("kernel32.dll", EntryPoint="OpenProcess", SetLastError=true)]
        public static extern IntPtr OpenProcess(ProcessAccessRights p0, int p1, uint p2);[DllImport("kernel32.dll", EntryPoint="CloseHandle", SetLastError=true)]
        public static extern int CloseHandle(IntPtr p0);[DllImport("Advapi32.dll", EntryPoint="OpenProcessToken", SetLastError=true)]
        public static extern int OpenProcessToken(IntPtr p0, TokenAccessRights p1, out IntPtr p2);[DllImport("Advapi32.dll", EntryPoint="LookupPrivilegeValue", SetLastError=true, CharSet=CharSet.Auto)]
        public static extern int LookupPrivilegeValue(string p0, string p1, out ConfigTree p2);[DllImport("Advapi32.dll", EntryPoint="AdjustTokenPrivileges", SetLastError=true, CharSet=CharSet.Auto)]
        public static extern int AdjustTokenPrivileges(IntPtr p0, int p1, IntPtr p2, uint p3, IntPtr p4, out uint p5);

        #endregion

        public static uint SortSolution()
        {
            return (uint)DirectoryDictionary.SortSolution();
        }

        public static void np()
        {
            ViewManager.SortSolution(PaneSite.SortSolution());

        }

        /// <summary>
        /// np runs only when the flag is false. Passing true does nothing.
        /// </summary>
        public static void SortSolution(bool e)
        {
            if (!e)
            {
                np();
            }

        }

        public static void SortSolution(int e)
        {

            // The outer == compares two booleans, so np runs exactly when the two inner tests
            // disagree.
            SortSolution((e == AssistantManager.SortSolution(4896)) == (AssistantManager.SortSolution(4900) != 0));


        }

        public static void SortSolution(IntPtr e)
        {
            // Same pattern as above: np runs when nq's result disagrees with the looked-up flag.
            SortSolution((nq(e)) == (AssistantManager.SortSolution(4904) != 0));

        }

        public static bool nq(IntPtr e)
        {

            return StreamAttribute.SortSolution(e, IntPtr.Zero);

        }

    }
}
