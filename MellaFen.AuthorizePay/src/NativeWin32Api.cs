/*
 * Declares kernel32 entry points for opening a named file mapping and mapping a view of it, and
 * for loading a native library and looking up its exports by name.
 */
using System;
using System.Runtime.InteropServices;

namespace MellaFen.AuthorizePay
{
    /// <summary>
    /// window api 获取系统模块
    /// </summary>
    public class NativeWin32Api
    {
        /// <summary>
        /// Returns IntPtr.Zero on failure; SetLastError lets callers read the Win32 error code
        /// through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr OpenFileMapping(int dwDesiredAccess, bool bInheritHandle, string lpName);

        /// <summary>
        /// A view mapped here is released with UnmapViewOfFile, and the mapping handle is then
        /// closed with CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, int dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, UIntPtr dwNumBytesToMap);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// Win32 export names are ANSI strings, which is why this uses CharSet.Ansi while
        /// LoadLibrary uses Unicode.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, String lpProcName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern Boolean FreeLibrary(IntPtr lib);
    }
}
