/*
 * Declares the curve contracts of the 2D geometry API: a common ICurve2D over IGeometric2D, four
 * kinds (line segment, elliptical arc, polyline and chain), and two read-only results, one for a
 * point on a curve and one for an intersection of two curves. Create obtains the implementations
 * from the installed IGeometryFactory. ICurve2D, ILineSegment2D and IEllipticalArc2D redeclare
 * every transform with new and a narrower return type, so a caller holding the specific interface
 * gets the same kind back without a cast.
 */
using System.Collections.Generic;

namespace Bentley.Structural.GeometryApi1
{
    public interface ICurve2D : IGeometric2D
    {
        /// <summary>
        /// Gives one of the four Curve2DType values, LineSegment, EllipticalArc, Polyline or Chain,
        /// whose names match the four derived interfaces below.
        /// </summary>
        Curve2DType CurveType { get; }
        IPoint2D StartPoint { get; }
        IPoint2D EndPoint { get; }
        IVector2D StartUnitTangent { get; }
        IVector2D EndUnitTangent { get; }
        double Length();
        /// <summary>
        /// Takes the same pair of tolerances as IGeometric.Equals, one proportional and one
        /// absolute, rather than a single distance.
        /// </summary>
        bool IsClosed(double proportionalTolerance, double absoluteTolerance);
        bool IsCcw();
        ICurve2D Reversed();
        ICurve2D Portion(double startFraction, double endFraction);
        IPolyline2D ToPolyline(double maxError);
        IList<IPoint2D> IntersectionPoints(ILineSegment2D segment);
        IList<ICurve2D> IntersectionCurves(ICurve2D curve);
        IPoint2D PointAtFraction(double fraction);
        ICurvePointDetails2D PointDetailsAtFraction(double fraction);
        IPoint2D ClosestPointBounded(IPoint2D point);
        IPoint2D ClosestPointUnbounded(IPoint2D point);
        double FractionBounded(IPoint2D point);
        double FractionUnbounded(IPoint2D point);
        double DistanceBounded(IPoint2D point);
        double DistanceUnbounded(IPoint2D point);
        /// <summary>
        /// These new members have the same parameters as those of IGeometric2D but a different
        /// return type, so a class implementing ICurve2D must supply both, at least one of them as
        /// an explicit interface implementation.
        /// </summary>
        new ICurve2D Translated(IVector2D distance);
        new ICurve2D RotatedAbout(IPoint2D center, double angle);
        new ICurve2D Rotated(double angle);
        new ICurve2D MirroredAboutYAxis();
        new ICurve2D Scaled(double scaleFactor);
    }

    public interface ILineSegment2D : ICurve2D
    {
        IVector2D Vector();
        IVector2D UnitVector();
        IVector2D UnitVectorCCW();
        ILineSegment2D SnappedToLine(ILineSegment2D line);
        IPoint2D Intersection(ILineSegment2D otherSegment);
        /// <summary>
        /// This overload also returns, through out parameters, a fraction on each of the two
        /// segments.
        /// </summary>
        IPoint2D Intersection(ILineSegment2D otherSegment, out double thisFraction, out double otherFraction);
        new ILineSegment2D Reversed();
        new ILineSegment2D Portion(double startFraction, double endFraction);
        new ILineSegment2D Translated(IVector2D distance);
        new ILineSegment2D RotatedAbout(IPoint2D center, double angle);
        new ILineSegment2D Rotated(double angle);
        new ILineSegment2D MirroredAboutYAxis();
        new ILineSegment2D Scaled(double scaleFactor);
    }

    public interface IEllipticalArc2D : ICurve2D
    {
        IPoint2D Center { get; }
        IVector2D Vector0 { get; }
        IVector2D Vector90 { get; }
        double StartAngle { get; }
        double SweepAngle { get; }
        double Radius0();
        double Radius90();
        IVector2D UnitVector0();
        IVector2D UnitVector90();
        bool IsCircular();
        double AverageRadius();
        new IEllipticalArc2D Reversed();
        new IEllipticalArc2D Portion(double startFraction, double endFraction);
        new IEllipticalArc2D Translated(IVector2D distance);
        new IEllipticalArc2D RotatedAbout(IPoint2D center, double angle);
        new IEllipticalArc2D Rotated(double angle);
        new IEllipticalArc2D MirroredAboutYAxis();
        new IEllipticalArc2D Scaled(double scaleFactor);
    }

    public interface IPolyline2D : ICurve2D
    {
        int PointCount { get; }
        IPoint2D Point(int index);
        int SegmentCount { get; }
        ILineSegment2D Segment(int index);
        /// <summary>
        /// Only Reversed is narrowed here, so Portion and the transforms of a polyline still return
        /// ICurve2D.
        /// </summary>
        new IPolyline2D Reversed();
    }

    public interface ICurveChain2D : ICurve2D
    {
        int CurveCount { get; }
        ICurve2D Curve(int index);
    }

    public interface ICurvePointDetails2D
    {
        IPoint2D Point { get; }
        IVector2D UnitTangent { get; }
        double Fraction { get; }
        ICurve2D Curve { get; }
    }

    /// <summary>
    /// Holds either a point or a curve as the intersection, with start and end fractions on both
    /// curve A and curve B.
    /// </summary>
    public interface ICurveIntersectionDetails2D
    {
        IGeometric2D Intersection { get; }
        IPoint2D IntersectionPoint { get; }
        ICurve2D IntersectionCurve { get; }
        bool IsPoint { get; }
        bool IsCurve { get; }
        ICurve2D CurveA { get; }
        ICurve2D CurveB { get; }
        double StartFractionA { get; }
        double EndFractionA { get; }
        double StartFractionB { get; }
        double EndFractionB { get; }
    }
}
