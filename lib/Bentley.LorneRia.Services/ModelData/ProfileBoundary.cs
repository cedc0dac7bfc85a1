using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// One closed outline of a section profile, with the holes inside it, in the section's plane
    /// (units of the global unit system).
    /// </summary>
    public class ProfileBoundary
    {
        public ProfileBoundary(IEnumerable<DPoint2d> outerBoundary, IEnumerable<IEnumerable<DPoint2d>> innerBoundaries)
        {
            OuterBoundary = outerBoundary.ToList();
            InnerBoundaries = (innerBoundaries ?? Enumerable.Empty<IEnumerable<DPoint2d>>()).Select(hole => (IReadOnlyList<DPoint2d>)hole.ToList()).ToList();
        }

        public IReadOnlyList<DPoint2d> OuterBoundary { get; }

        public IReadOnlyList<IReadOnlyList<DPoint2d>> InnerBoundaries { get; }
    }
}
