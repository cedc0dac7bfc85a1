// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a bitmap made from its pixels; it keeps them, and is never shown.
namespace System.Windows.Media.Imaging
{
    public class BitmapSource : ImageSource
    {
        private BitmapSource(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat, Array pixels)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            DpiX = dpiX;
            DpiY = dpiY;
            Format = pixelFormat;
            Pixels = (Array)pixels.Clone();
        }

        public int PixelWidth { get; }

        public int PixelHeight { get; }

        public double DpiX { get; }

        public double DpiY { get; }

        public PixelFormat Format { get; }

        internal Array Pixels { get; }

        public override double Width => PixelWidth * 96 / DpiX;

        public override double Height => PixelHeight * 96 / DpiY;

        public static BitmapSource Create(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat, BitmapPalette palette, Array pixels, int stride)
        {
            return new BitmapSource(pixelWidth, pixelHeight, dpiX, dpiY, pixelFormat, pixels);
        }
    }
}
