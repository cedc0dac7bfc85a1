// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// a drawing group's drawings, in the order they are drawn.
using System.Collections.Generic;

namespace System.Windows.Media
{
    public sealed class DrawingCollection : List<Drawing>
    {
        public new void Add(Drawing value)
        {
            base.Add(value);
        }
    }
}
