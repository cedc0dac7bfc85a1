// Stand-in for the property catalogue client (see SpcConnection): a closed outline (or hole).
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcPolygon
    {
        internal SpcPolygon(List<SpcPoint> points)
        {
            Points = points;
        }

        public List<SpcPoint> Points { get; }

        public int Count => Points.Count;
    }
}
