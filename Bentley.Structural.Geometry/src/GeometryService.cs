/*
 * Hands GeometryApi1's Create a private factory whose methods build this assembly's concrete
 * geometry from interface arguments. Until InstallForApi1 runs, Create has not been given this
 * factory.
 */
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Installs this assembly as the implementation behind GeometryApi1's Create.
    /// </summary>
    public static class GeometryService
    {
        public static void InstallForApi1()
        {
            Create.Install(new Factory());
        }

        private class Factory : IGeometryFactory
        {
            public IPoint2D Point2D(double x, double y)
            {
                return new Point2D(x, y);
            }

            public IVector2D Vector2D(double x, double y)
            {
                return new Vector2D(x, y);
            }

            public IVector2D Vector2D(IPoint2D pointA, IPoint2D pointB)
            {
                return new Vector2D(SC.Cast(pointA), SC.Cast(pointB));
            }

            public ILineSegment2D LineSegment2D(IPoint2D startPoint, IPoint2D endPoint)
            {
                return new LineSegment2D(SC.Cast(startPoint), SC.Cast(endPoint));
            }

            public IPolyline2D Polyline2D(IPoint2D[] points, PolylineCreationFlags flags)
            {
                // Each point is converted in order; a null array makes Select throw
                // ArgumentNullException.
                return new Polyline2D(points.Select(c => SC.Cast(c)).ToArray(), flags);
            }

            public IEllipticalArc2D CircularArc2D(IPoint2D center, double radius, double startAngle, double sweepAngle)
            {
                // A circular arc is built as an EllipticalArc2D from its center, radius and
                // angles.
                return new EllipticalArc2D(SC.Cast(center), radius, startAngle, sweepAngle);
            }

            public ISurface2D Surface2D(ICurve2D perimeter, ICurve2D[] holes)
            {
                // A null holes array is passed on as null, not as an empty array.
                var holeCurves = holes?.Select(c => SC.Cast(c)).ToArray();
                return new PerimeterSurface2D(SC.Cast(perimeter), holeCurves, PerimeterSurface2D.DontCheckClosure);
            }

            public IMultiSurface2D MultiSurface2D(ISurface2D[] surfaces)
            {
                return new MultiSurface2D(surfaces.Select(c => SC.Cast(c)).ToArray());
            }
        }
    }
}
