/*
 * Declares a 3D surface that reports whether it is planar, finds the closest point and the normal
 * at a point, and tests within a tolerance whether a point or a curve lies on it. Its offset and
 * coordinate conversions return IIsmSurface3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurface3D: IIsmGeometric3D
{
IsmSurface3DType SurfaceType { get; }

bool IsPlanar { get; }

IIsmPoint3D ClosestPoint(IIsmPoint3D point);

IIsmPoint3D NormalVectorAt(IIsmPoint3D point);

bool IsPointOnSurface(IIsmPoint3D point, double tolerance);

bool IsCurveOnSurface(IIsmCurve3D curve, double tolerance);

IIsmSurface3D Offset(IIsmPoint3D distance);

IIsmSurface3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSurface3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
}
}
