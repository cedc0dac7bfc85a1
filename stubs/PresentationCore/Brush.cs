// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// what an area is painted with; it paints nothing here.
namespace System.Windows.Media
{
    public abstract class Brush
    {
    }
}
