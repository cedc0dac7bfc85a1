// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a bitmap's colour table (the bitmaps made here have none).
namespace System.Windows.Media.Imaging
{
    public sealed class BitmapPalette
    {
    }
}
