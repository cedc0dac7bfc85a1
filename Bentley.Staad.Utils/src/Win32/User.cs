/*
 * Exposes the Win32 calls that read and set a window's position, size and show state through
 * WINDOWPLACEMENT.
 */
using System;
using System.Runtime.InteropServices;

namespace Bentley.Staad.Utils.Win32
{
    /// <summary>
    /// Calls into user32.dll.
    /// </summary>
    public static class User
    {
        /// <summary>
        /// Returns false on failure, and SetLastError keeps the error code.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);

        /// <summary>
        /// Fills the caller's struct with the window's current placement.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT lpwndpl);
    }
}
