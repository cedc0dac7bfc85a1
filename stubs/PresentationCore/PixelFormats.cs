// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// the pixel layouts used here.
namespace System.Windows.Media
{
    public static class PixelFormats
    {
        public static PixelFormat Bgra32 => new PixelFormat(32);
    }
}
