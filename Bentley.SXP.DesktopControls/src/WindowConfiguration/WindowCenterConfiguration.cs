using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// Where a window opens centred on the main window: the main window's rectangle is in device
    /// pixels, the window's size and the point returned (its top-left corner) in device-independent
    /// units, the DPI scales turning the one into the other.
    /// </summary>
    public class WindowCenterConfiguration
    {
        public double DpiScaleHorizontal { get; set; } = 1;

        public double DpiScaleVertical { get; set; } = 1;

        public Point GetInitialCenterPoint(Size windowSize, Rect mainWindowRect)
        {
            double centerX = (mainWindowRect.Left + mainWindowRect.Width / 2) / DpiScaleHorizontal;
            double centerY = (mainWindowRect.Top + mainWindowRect.Height / 2) / DpiScaleVertical;
            return new Point(centerX - windowSize.Width / 2, centerY - windowSize.Height / 2);
        }
    }
}
