using System;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// Puts a window back where it was: its stored size and position, kept inside the virtual
    /// screen (a window stored on a screen no longer there comes back onto the visible area),
    /// and its state (a minimized window opens normal).
    /// </summary>
    public class WindowLocationConfiguration
    {
        private readonly Window m_window;

        public WindowLocationConfiguration(Window window)
        {
            m_window = window;
        }

        public void Run(WindowConfigurationValues values)
        {
            double screenLeft = SystemParameters.VirtualScreenLeft;
            double screenTop = SystemParameters.VirtualScreenTop;
            double screenWidth = SystemParameters.VirtualScreenWidth;
            double screenHeight = SystemParameters.VirtualScreenHeight;
            double width = Math.Min(values.Width, screenWidth);
            double height = Math.Min(values.Height, screenHeight);
            m_window.Width = width;
            m_window.Height = height;
            m_window.Left = Math.Max(screenLeft, Math.Min(values.Left, screenLeft + screenWidth - width));
            m_window.Top = Math.Max(screenTop, Math.Min(values.Top, screenTop + screenHeight - height));
            m_window.WindowState = values.State == WindowState.Minimized ? WindowState.Normal : values.State;
        }
    }
}
