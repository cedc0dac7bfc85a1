using System.Windows;

namespace Bentley.LorneRia.DesktopControls.WindowConfiguration
{
    /// <summary>
    /// Where a window opens centred on the main window: the main window's rectangle is in device
    /// pixels, so it is divided by the DPI scales first.
    /// </summary>
    public class WindowCenterConfiguration
    {
        public double DpiScaleHorizontal { get; set; } = 1;

        public double DpiScaleVertical { get; set; } = 1;

        public Point GetInitialCenterPoint(Size windowSize, Rect mainWindowRect)
        {
            double left = mainWindowRect.Left / DpiScaleHorizontal;
            double top = mainWindowRect.Top / DpiScaleVertical;
            double width = mainWindowRect.Width / DpiScaleHorizontal;
            double height = mainWindowRect.Height / DpiScaleVertical;
            return new Point(left + (width - windowSize.Width) / 2, top + (height - windowSize.Height) / 2);
        }
    }
}
