using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// Geometry helpers of the validators, in the local axes of a surface.
    /// </summary>
    public static class ValidationExtensions
    {
        /// <summary>
        /// The length under which positions count as the same: one millimetre, in the global
        /// length unit.
        /// </summary>
        public static double LengthTolerance()
        {
            return GlobalUnitSystem.Length.mm;
        }

        public static Polygon WorldToLocal(this IAxis axis, Polygon polygon)
        {
            return new Polygon(polygon.PointsNoClosure().Select(axis.WorldToLocal));
        }

        /// <summary>
        /// True when every vertex lies within tolerance of the XY plane.
        /// </summary>
        public static bool IsPlanarXY(this Polygon polygon, double tolerance)
        {
            return polygon.IsInPlaneXY(tolerance);
        }

        /// <summary>
        /// True when some of the other polygon's area, seen in XY, lies outside this one.
        /// </summary>
        public static bool IsOutsideXY(this Polygon polygon, Polygon other)
        {
            return CurveVector.AreaDifference(other, polygon) != null;
        }
    }
}
