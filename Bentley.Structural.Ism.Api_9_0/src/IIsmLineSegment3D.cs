/*
 * Operations on a 3D line segment: its vector and unit vector; closest points, distances and
 * portions; snapping; offset, scaled and reversed segments; conversion between local and global
 * coordinates; and tolerance-based comparison.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLineSegment3D : IIsmCurve3D
    {
        IIsmPoint3D Vector();
        IIsmPoint3D UnitVector();
        IIsmPoint3D ClosestLinePoint(IIsmPoint3D point);
        IIsmPoint3D ClosestSegmentPoint(IIsmPoint3D point);
        /// <summary>
        /// Portion takes a start ratio and an end ratio, as in the 2D segment.
        /// </summary>
        IIsmLineSegment3D Portion(double startRatio, double endRatio);
        double DistanceFromLine(IIsmPoint3D point);
        double DistanceFromSegment(IIsmPoint3D point);
        IIsmLineSegment3D SnappedToLine(IIsmLineSegment3D line);
        IIsmLineSegment3D Offset(IIsmPoint3D distance);
        IIsmLineSegment3D Scaled(double scaleFactor);
        IIsmLineSegment3D Reversed();
        /// <summary>
        /// Both conversions take the coordinate system the segment is expressed in or out of.
        /// </summary>
        IIsmLineSegment3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        IIsmLineSegment3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        /// <summary>
        /// A separate comparison from IIsmGeometric.Equals, with the same proportional and absolute
        /// tolerance pair.
        /// </summary>
        bool AnyDirectionEquals(IIsmLineSegment3D other, double proportionalTolerance, double absoluteTolerance);
    }
}
