/*
 * Wraps a window handle as a WinForms IWin32Window so a WPF window can own a WinForms dialog.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;

namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class Win32WindowWrapper : System.Windows.Forms.IWin32Window
    {
        #region Constructor and Destructor

        public Win32WindowWrapper(IntPtr handle)
        {
            m_hwnd = handle;
        }

        public Win32WindowWrapper(Window window)
        {
            // WindowInteropHelper gives IntPtr.Zero when the window has no native handle yet, and
            // the value is fixed here at construction.
            m_hwnd = new WindowInteropHelper(window).Handle;
        }
        #endregion

        #region Property

        private readonly IntPtr m_hwnd;
        public IntPtr Handle => m_hwnd;
        #endregion
    }
}
