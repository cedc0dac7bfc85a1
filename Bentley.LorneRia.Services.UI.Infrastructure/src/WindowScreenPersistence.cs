/*
 * Thin wrapper over the window configuration helpers: Run applies a position, size and state to a
 * window, and GetInitialCenterPoint asks a DPI-aware helper where to center a window relative to
 * the main window.
 */
using System.Windows;
using Bentley.LorneRia.DesktopControls.WindowConfiguration;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class WindowScreenPersistence
    {
        public void Run(Window w, double left, double top, double width, double height, WindowState state)
        {
            var c = new WindowLocationConfiguration(w);
            // The values object receives top before left and height before width, unlike this
            // method's parameter order.
            c.Run(new WindowConfigurationValues(top, left, height, width, state));
        }
        public Point GetInitialCenterPoint(Size windowSize, Rect mainWindowRect, double dpiScaleHorizontal, double dpiScaleVertical)
        {
            var conf = new WindowCenterConfiguration()
            {
                DpiScaleHorizontal = dpiScaleHorizontal,
                DpiScaleVertical = dpiScaleVertical
            };
            return conf.GetInitialCenterPoint(windowSize, mainWindowRect);
        }
    }
}
