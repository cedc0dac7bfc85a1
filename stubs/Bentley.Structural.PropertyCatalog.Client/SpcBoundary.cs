// Stand-in for the property catalogue client (see SpcConnection): one solid part of a section, its
// outline and its holes.
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcBoundary
    {
        internal SpcBoundary(SpcPolygon outerBoundary, List<SpcPolygon> innerBoundaries)
        {
            OuterBoundary = outerBoundary;
            InnerBoundaries = innerBoundaries;
        }

        public SpcPolygon OuterBoundary { get; }

        /// <summary>
        /// Null when the part has no holes.
        /// </summary>
        public List<SpcPolygon> InnerBoundaries { get; }
    }
}
