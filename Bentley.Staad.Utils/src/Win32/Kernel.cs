/*
 * Exposes the Win32 GetShortPathName call to managed code.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Bentley.Staad.Utils.Win32
{
    /// <summary>
    /// Calls into kernel32.dll.
    /// </summary>
    public static class Kernel
    {
        /// <summary>
        /// SetLastError keeps the native error code for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);
    }
}
