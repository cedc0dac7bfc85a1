using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// A window's stored place: its top-left corner, its size and its state.
    /// </summary>
    public class WindowConfigurationValues
    {
        public WindowConfigurationValues(double top, double left, double height, double width, WindowState state)
        {
            Top = top;
            Left = left;
            Height = height;
            Width = width;
            State = state;
        }

        public double Top { get; }

        public double Left { get; }

        public double Height { get; }

        public double Width { get; }

        public WindowState State { get; }
    }
}
