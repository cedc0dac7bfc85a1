// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// an image drawn into a rectangle.
namespace System.Windows.Media
{
    public sealed class ImageDrawing : Drawing
    {
        public ImageDrawing(ImageSource imageSource, Rect rect)
        {
            ImageSource = imageSource;
            Rect = rect;
        }

        public ImageSource ImageSource { get; set; }

        public Rect Rect { get; set; }

        public override Rect Bounds => Rect;
    }
}
