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
                Rect? bounds = null;
                foreach (var child in Children)
                {
                    if (!child.Bounds.IsEmpty)
                        bounds = bounds.HasValue ? Rect.Union(bounds.Value, child.Bounds) : child.Bounds;
                }
                return bounds ?? Rect.Empty;
            }
        }
    }
}
