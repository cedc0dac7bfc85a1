using System;

namespace Bentley.Structural.GeometryApi1
{
    /// <summary>
    /// Makes the geometry objects of the implementation that was installed (see IGeometryFactory).
    /// </summary>
    public static class Create
    {
        private static IGeometryFactory s_factory;

        /// <summary>
        /// Installs the implementation that the methods below forward to.
        /// </summary>
        public static void Install(IGeometryFactory factory)
        {
            s_factory = factory;
        }

        public static bool IsInstalled { get { return s_factory != null; } }

        private static IGeometryFactory Factory
        {
            get
            {
                if (s_factory == null)
                    throw new InvalidOperationException("No geometry implementation is installed for GeometryApi1.");
                return s_factory;
            }
        }

        public static IPoint2D Point2D(double x, double y) { return Factory.Point2D(x, y); }
        public static IVector2D Vector2D(double x, double y) { return Factory.Vector2D(x, y); }
        /// <summary>The vector from pointA to pointB.</summary>
        public static IVector2D Vector2D(IPoint2D pointA, IPoint2D pointB) { return Factory.Vector2D(pointA, pointB); }
        public static ILineSegment2D LineSegment2D(double x0, double y0, double x1, double y1) { return Factory.LineSegment2D(Factory.Point2D(x0, y0), Factory.Point2D(x1, y1)); }
        public static ILineSegment2D LineSegment2D(IPoint2D startPoint, IPoint2D endPoint) { return Factory.LineSegment2D(startPoint, endPoint); }
        public static IPolyline2D Polyline2D(params IPoint2D[] points) { return Factory.Polyline2D(points, PolylineCreationFlags.None); }
        /// <summary>A polyline closed by repeating the first point at the end when needed.</summary>
        public static IPolyline2D ClosedPolyline2D(params IPoint2D[] points) { return Factory.Polyline2D(points, PolylineCreationFlags.AddPointToClose); }
        public static ISurface2D Polygon2D(params IPoint2D[] points) { return Factory.Surface2D(Factory.Polyline2D(points, PolylineCreationFlags.AddPointToClose), null); }
        public static IEllipticalArc2D CircularArc2D(IPoint2D center, double radius, double startAngle, double sweepAngle) { return Factory.CircularArc2D(center, radius, startAngle, sweepAngle); }
        public static ISurface2D Circle2D(IPoint2D center, double radius) { return Factory.Surface2D(Factory.CircularArc2D(center, radius, 0.0, 2.0 * Math.PI), null); }
        public static ISurface2D Surface2D(ICurve2D perimeter) { return Factory.Surface2D(perimeter, null); }
        public static ISurface2D Surface2D(ICurve2D perimeter, ICurve2D[] holes) { return Factory.Surface2D(perimeter, holes); }
        public static IMultiSurface2D MultiSurface2D(params ISurface2D[] surfaces) { return Factory.MultiSurface2D(surfaces); }
    }

    /// <summary>
    /// The constructors an implementation of this API gives to Create.
    /// </summary>
    public interface IGeometryFactory
    {
        IPoint2D Point2D(double x, double y);
        IVector2D Vector2D(double x, double y);
        IVector2D Vector2D(IPoint2D pointA, IPoint2D pointB);
        ILineSegment2D LineSegment2D(IPoint2D startPoint, IPoint2D endPoint);
        IPolyline2D Polyline2D(IPoint2D[] points, PolylineCreationFlags flags);
        IEllipticalArc2D CircularArc2D(IPoint2D center, double radius, double startAngle, double sweepAngle);
        /// <summary>A surface bounded by a closed perimeter, with holes (may be null).</summary>
        ISurface2D Surface2D(ICurve2D perimeter, ICurve2D[] holes);
        IMultiSurface2D MultiSurface2D(ISurface2D[] surfaces);
    }
}
