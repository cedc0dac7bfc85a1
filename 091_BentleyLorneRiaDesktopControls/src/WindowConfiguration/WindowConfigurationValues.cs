using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// A window's stored place: top, left, height, width and state.
    /// </summary>
    public struct WindowConfigurationValues
    {
        public WindowConfigurationValues(double top, double left, double height, double width, WindowState state)
        {
            Top = top;
            Left = left;
            Height = height;
            Width = width;
            State = state;
        }

        public double Top { get; private set; }

        public double Left { get; private set; }

        public double Height { get; private set; }

        public double Width { get; private set; }

        public WindowState State { get; private set; }
    }
}
