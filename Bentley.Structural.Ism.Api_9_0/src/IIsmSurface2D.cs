/*
 * Declares a single 2D surface with an outer perimeter and counted holes, each fetched by index.
 * It redeclares the shape transforms and tolerance equality in terms of IIsmSurface2D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurface2D: IIsmShape2D
{
IsmSurface2DType SurfaceType { get; }

IIsmCurve2D Perimeter { get; }

int HoleCount { get; }

IIsmCurve2D HolePerimeter(int index);

IIsmSurface2D Offset(IIsmPoint2D distance);

IIsmSurface2D RotatedAbout(IIsmPoint2D center, double angle);

IIsmSurface2D Rotated(double angle);

IIsmSurface2D MirroredAboutYAxis();

bool Equals(IIsmSurface2D other, double proportionalTolerance, double absoluteTolerance);
}
}
