// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// the layout of a pixel.
namespace System.Windows.Media
{
    public struct PixelFormat
    {
        internal PixelFormat(int bitsPerPixel)
        {
            BitsPerPixel = bitsPerPixel;
        }

        public int BitsPerPixel { get; }
    }
}
