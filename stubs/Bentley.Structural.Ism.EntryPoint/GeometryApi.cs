// Stand-in for the native ISM runtime (not to be had here): the geometry factory of the API, for
// the kinds of value its callers make.
using System.Linq;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class GeometryApi
    {
        public IIsmPoint3D NewPoint3D(double x, double y, double z)
        {
            return (IIsmPoint3D)Geometry.Point(x, y, z).Proxy;
        }

        public IIsmPoint2D NewPoint2D(double x, double y)
        {
            return (IIsmPoint2D)Geometry.Point2(x, y).Proxy;
        }

        public IIsmLineSegment3D NewLineSegment3D(double x0, double y0, double z0, double x1, double y1, double z1)
        {
            return (IIsmLineSegment3D)new Geometry("LineSegment3D", null, new[] { Geometry.Point(x0, y0, z0), Geometry.Point(x1, y1, z1) }, false).Proxy;
        }

        public IIsmLineSegment3D NewLineSegment3D(IIsmPoint3D point0, IIsmPoint3D point1)
        {
            return (IIsmLineSegment3D)new Geometry("LineSegment3D", null, new[] { Geometry.Of(point0), Geometry.Of(point1) }, false).Proxy;
        }

        public IIsmPolyline3D NewPolyline3D(double[] x, double[] y, double[] z)
        {
            return (IIsmPolyline3D)Geometry.Polyline(x.Select((xi, i) => Geometry.Point(xi, y[i], z[i])), false).Proxy;
        }

        public IIsmPolyline3D NewClosedPolyline3D(double[] x, double[] y, double[] z)
        {
            return (IIsmPolyline3D)Geometry.Polyline(x.Select((xi, i) => Geometry.Point(xi, y[i], z[i])), true).Proxy;
        }

        public IIsmSurface2D NewPolygon2D(IIsmPoint2D[] points)
        {
            return (IIsmSurface2D)new Geometry("Polygon2D", null, points.Select(Geometry.Of).ToArray(), true).Proxy;
        }

        public IIsmAxesOrientation3D NewAxesOrientation3D(double rX, double rY, double rZ, double sX, double sY, double sZ)
        {
            return (IIsmAxesOrientation3D)Geometry.Axes(Geometry.Point(rX, rY, rZ), Geometry.Point(sX, sY, sZ)).Proxy;
        }

        public IIsmAxesOrientation3D NewAxesOrientation3D(IIsmPoint3D rAxis, IIsmPoint3D sAxis)
        {
            return (IIsmAxesOrientation3D)Geometry.Axes(Geometry.Of(rAxis), Geometry.Of(sAxis)).Proxy;
        }

        public IIsmCoordinateSystem3D NewCoordinateSystem3D(IIsmPoint3D origin, IIsmAxesOrientation3D axes)
        {
            return (IIsmCoordinateSystem3D)new Geometry("CoordinateSystem3D", null, new[] { Geometry.Of(origin), Geometry.Of(axes) }, false).Proxy;
        }
    }
}
