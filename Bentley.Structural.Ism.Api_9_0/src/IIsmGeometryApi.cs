/*
 * Factory for 2D and 3D geometry values: points, segments, polylines, arcs, chains, surfaces,
 * splines, parabolas, planes, cylinders, spaces, extrusions, axes and coordinate systems. Many
 * shapes have two overloads, one taking raw coordinates and one taking point objects made by
 * NewPoint2D or NewPoint3D. Compound results take other factory results as input. Points come
 * first, then curves, then chains or surfaces, then multi-surfaces. Axes are built before the
 * coordinate system that cylinders, extrusions and one parabola overload require.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGeometryApi
    {
        IIsmPoint2D NewPoint2D(double x, double y);
        IIsmLineSegment2D NewLineSegment2D(double x0, double y0, double x1, double y1);
        IIsmLineSegment2D NewLineSegment2D(IIsmPoint2D point0, IIsmPoint2D point1);
        /// <summary>
        /// Coordinates arrive as parallel x and y arrays rather than as point objects.
        /// </summary>
        IIsmPolyline2D NewPolyline2D(double[] x, double[] y);
        IIsmPolyline2D NewPolyline2D(IIsmPoint2D[] points);
        /// <summary>
        /// Open and closed polylines are chosen by method name, not by a flag, and both take the
        /// same inputs.
        /// </summary>
        IIsmPolyline2D NewClosedPolyline2D(double[] x, double[] y);
        IIsmPolyline2D NewClosedPolyline2D(IIsmPoint2D[] points);
        /// <summary>
        /// An arc is given by a start angle plus a sweep relative to it, not by a start angle and
        /// an end angle.
        /// </summary>
        IIsmCircularArc2D NewCircularArc2D(IIsmPoint2D center, double radius, double startAngle, double sweepAngle);
        IIsmCircularArc2D NewCircularArc2D(double centerX, double centerY, double radius, double startAngle, double sweepAngle);
        IIsmEllipticalArc2D NewEllipticalArc2D(IIsmPoint2D center, double xAxisRadius, double yAxisRadius, double startAngle, double sweepAngle);
        IIsmEllipticalArc2D NewEllipticalArc2D(double centerX, double centerY, double xAxisRadius, double yAxisRadius, double startAngle, double sweepAngle);
        /// <summary>
        /// Builds a chain from an array of existing 2D curves, such as segments, polylines and arcs
        /// made above.
        /// </summary>
        IIsmCurveChain2D NewCurveChain2D(IIsmCurve2D[] curves);
        /// <summary>
        /// Polygon and circle builders return IIsmSurface2D, the same type as NewSurface2D, rather
        /// than a curve.
        /// </summary>
        IIsmSurface2D NewPolygon2D(double[] x, double[] y);
        IIsmSurface2D NewPolygon2D(IIsmPoint2D[] points);
        IIsmSurface2D NewCircle2D(double centerX, double centerY, double radius);
        IIsmSurface2D NewCircle2D(IIsmPoint2D center, double radius);
        IIsmSurface2D NewSurface2D(IIsmCurve2D outerPerimeter);
        /// <summary>
        /// This overload adds an array of inner curves as holes, which the single-argument overload
        /// lacks.
        /// </summary>
        IIsmSurface2D NewSurface2D(IIsmCurve2D outerPerimeter, IIsmCurve2D[] holes);
        IIsmMultiSurface2D NewMultiSurface2D(IIsmSurface2D[] surfaces);
        IIsmPoint3D NewPoint3D(double x, double y, double z);
        IIsmLineSegment3D NewLineSegment3D(double x0, double y0, double z0, double x1, double y1, double z1);
        IIsmLineSegment3D NewLineSegment3D(IIsmPoint3D point0, IIsmPoint3D point1);
        /// <summary>
        /// The 3D polyline overloads are listed in a different order from the 2D ones, but they
        /// offer the same four choices: open or closed, and arrays or points.
        /// </summary>
        IIsmPolyline3D NewPolyline3D(double[] x, double[] y, double[] z);
        IIsmPolyline3D NewClosedPolyline3D(double[] x, double[] y, double[] z);
        IIsmPolyline3D NewPolyline3D(IIsmPoint3D[] points);
        IIsmPolyline3D NewClosedPolyline3D(IIsmPoint3D[] points);
        /// <summary>
        /// Besides center, radius and angles, a 3D arc takes r-axis and t-axis points.
        /// </summary>
        IIsmCircularArc3D NewCircularArc3D(IIsmPoint3D center, double radius, IIsmPoint3D rAxis, IIsmPoint3D tAxis, double startAngle, double sweepAngle);
        /// <summary>
        /// The elliptical arc takes separate r and s radii, but still takes r and t axis points.
        /// </summary>
        IIsmEllipticalArc3D NewEllipticalArc3D(IIsmPoint3D center, double rAxisRadius, double sAxisRadius, IIsmPoint3D rAxis, IIsmPoint3D tAxis, double startAngle, double sweepAngle);
        /// <summary>
        /// The full B-spline takes control points, weights, knots, an integer order and a closed
        /// flag.
        /// </summary>
        IIsmBsplineCurve3D NewBsplineCurve3D(IList<IIsmPoint3D> controlPoints, IList<double> weights, IList<double> knots, int order, bool isClosed);
        /// <summary>
        /// This shorter overload takes control points alone.
        /// </summary>
        IIsmBsplineCurve3D NewBsplineCurve3D(IList<IIsmPoint3D> controlPoints);
        /// <summary>
        /// The four parabola overloads use a coefficient and an x range in a coordinate system; a
        /// vertex with r and s axes plus the same coefficient and range; start and end points with
        /// directions; or three points.
        /// </summary>
        IIsmParabolaSegment3D NewParabolaSegment3D(IIsmCoordinateSystem3D coordinateSystem, double xSquaredCoefficient, double x0, double x1);
        IIsmParabolaSegment3D NewParabolaSegment3D(IIsmPoint3D vertex, IIsmPoint3D rAxis, IIsmPoint3D sAxis, double xSquaredCoefficient, double x0, double x1);
        IIsmParabolaSegment3D NewParabolaSegment3D(IIsmPoint3D startPoint, IIsmPoint3D startDirection, IIsmPoint3D endPoint, IIsmPoint3D endDirection);
        IIsmParabolaSegment3D NewParabolaSegment3D(IIsmPoint3D point0, IIsmPoint3D point1, IIsmPoint3D point2);
        IIsmCurveChain3D NewCurveChain3D(IIsmCurve3D[] curves);
        /// <summary>
        /// Directions such as the normal are passed as IIsmPoint3D; vectors use the point types
        /// throughout this factory.
        /// </summary>
        IIsmPlane3D NewPlane3D(IIsmPoint3D originPoint, IIsmPoint3D normalVector);
        /// <summary>
        /// Both cylinder kinds are placed by a coordinate system and take one radius or separate r
        /// and s radii.
        /// </summary>
        IIsmCylinder3D NewCylinder3D(IIsmCoordinateSystem3D coordinateSystem, double radius);
        IIsmEllipticalCylinder3D NewEllipticalCylinder3D(IIsmCoordinateSystem3D coordinateSystem, double rAxisRadius, double sAxisRadius);
        /// <summary>
        /// A trimmed surface is made from a boundary alone, from a surface with one boundary, or
        /// from a surface with two boundaries.
        /// </summary>
        IIsmTrimmedSurface3D NewTrimmedSurface3D(IIsmCurve3D boundary);
        IIsmTrimmedSurface3D NewTrimmedSurface3D(IIsmSurface3D surface, IIsmCurve3D boundary);
        IIsmTrimmedSurface3D NewTrimmedSurface3D(IIsmSurface3D surface, IIsmCurve3D boundary1, IIsmCurve3D boundary2);
        /// <summary>
        /// The half-plane space is built from a reference point and a normal vector, which match
        /// the members exposed by IIsmHalfPlaneSpace3D.
        /// </summary>
        IIsmHalfPlaneSpace3D NewHalfPlaneSpace3D(IIsmPoint3D referencePoint, IIsmPoint3D normalVector);
        /// <summary>
        /// The volume extrusion accepts any IIsmShape2D as its base, while the solid extrusion
        /// requires an IIsmSurface2D.
        /// </summary>
        IIsmVolumeExtrusion3D NewVolumeExtrusion3D(IIsmCoordinateSystem3D coordinateSystem, IIsmShape2D baseShape, double thickness, IsmExtrusionPlacement placement);
        IIsmSolidExtrusion3D NewSolidExtrusion3D(IIsmCoordinateSystem3D coordinateSystem, IIsmSurface2D baseSurface, double thickness, IsmExtrusionPlacement placement);
        /// <summary>
        /// Axes are built from r and s vectors only, so no t axis is passed.
        /// </summary>
        IIsmAxesOrientation3D NewAxesOrientation3D(IIsmPoint3D rAxis, IIsmPoint3D sAxis);
        IIsmAxesOrientation3D NewAxesOrientation3D(double rX, double rY, double rZ, double sX, double sY, double sZ);
        /// <summary>
        /// Combines an origin point with axes from NewAxesOrientation3D.
        /// </summary>
        IIsmCoordinateSystem3D NewCoordinateSystem3D(IIsmPoint3D origin, IIsmAxesOrientation3D axes);
    }
}
