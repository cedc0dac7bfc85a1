namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// Conversions between inches, device-independent units (1/96 inch) and the screen's pixels.
    /// </summary>
    public static class DpiTools
    {
        private const double DIU_PER_INCH = 96.0;

        private static double ScreenDpi()
        {
            using (var graphics = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
            {
                return graphics.DpiX;
            }
        }

        public static double InToDiu(double inches)
        {
            return inches * DIU_PER_INCH;
        }

        public static double DiuToPixel(double diu)
        {
            return diu * ScreenDpi() / DIU_PER_INCH;
        }
    }
}
