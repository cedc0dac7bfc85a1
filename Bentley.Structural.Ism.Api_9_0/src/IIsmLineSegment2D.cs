/*
 * Operations on a 2D line segment: its vector and unit vector; an offset, rotated or mirrored
 * segment; closest points and distances; snapping to another line; and ratio-based portions and
 * positions.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLineSegment2D : IIsmCurve2D
    {
        IIsmPoint2D Vector();
        IIsmPoint2D UnitVector();
        IIsmLineSegment2D Offset(IIsmPoint2D distance);
        IIsmLineSegment2D RotatedAbout(IIsmPoint2D center, double angle);
        IIsmLineSegment2D Rotated(double angle);
        IIsmLineSegment2D MirroredAboutYAxis();
        /// <summary>
        /// Closest-point and distance queries each come in a Line form and a Segment form.
        /// </summary>
        IIsmPoint2D ClosestLinePoint(IIsmPoint2D point);
        IIsmPoint2D ClosestSegmentPoint(IIsmPoint2D point);
        double DistanceFromLine(IIsmPoint2D point);
        double DistanceFromSegment(IIsmPoint2D point);
        IIsmLineSegment2D SnappedToLine(IIsmLineSegment2D line);
        /// <summary>
        /// Portion takes start and end ratios, and Ratio and LimitedRatio return a ratio for a
        /// given point.
        /// </summary>
        IIsmLineSegment2D Portion(double startRatio, double endRatio);
        double Ratio(IIsmPoint2D point);
        double LimitedRatio(IIsmPoint2D point);
    }
}
