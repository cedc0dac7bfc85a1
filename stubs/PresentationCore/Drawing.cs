// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// something drawn, with the rectangle it covers.
namespace System.Windows.Media
{
    public abstract class Drawing
    {
        public abstract Rect Bounds { get; }
    }
}
