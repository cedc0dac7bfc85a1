// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// drawings drawn one over another.
namespace System.Windows.Media
{
    public sealed class DrawingGroup : Drawing
    {
        public DrawingCollection Children { get; set; } = new DrawingCollection();

        public override Rect Bounds
        {
            get
            {
                var bounds = Rect.Empty;
                foreach (var child in Children)
                    bounds.Union(child.Bounds);
                return bounds;
            }
        }
    }
}
