// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a list of points (a polygon's corners).
using System.Collections.Generic;

namespace System.Windows.Media
{
    public sealed class PointCollection : List<Point>
    {
        public PointCollection(int capacity) : base(capacity)
        {
        }

        public new void Add(Point value)
        {
            base.Add(value);
        }
    }
}
