using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// Puts a window back where its stored values say: place and size first, then its state (a
    /// maximized window keeps the place it returns to).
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
            m_window.Top = values.Top;
            m_window.Left = values.Left;
            m_window.Height = values.Height;
            m_window.Width = values.Width;
            m_window.WindowState = values.State;
        }
    }
}
