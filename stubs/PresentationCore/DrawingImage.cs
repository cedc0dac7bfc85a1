// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a drawing used as an image; its size is the rectangle the drawing covers.
namespace System.Windows.Media
{
    public sealed class DrawingImage : ImageSource
    {
        public DrawingImage(Drawing drawing)
        {
            Drawing = drawing;
        }

        public Drawing Drawing { get; set; }

        public override double Width => Drawing.Bounds.IsEmpty ? 0 : Drawing.Bounds.Width;

        public override double Height => Drawing.Bounds.IsEmpty ? 0 : Drawing.Bounds.Height;
    }
}
