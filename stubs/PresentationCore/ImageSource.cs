// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// an image's size in device-independent units.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
        public abstract double Width { get; }

        public abstract double Height { get; }
    }
}
