/*
 * Declares a planar shape built from a counted set of surfaces. Its Boolean operations, offset,
 * rotations and mirroring each return an IIsmShape2D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmShape2D: IIsmGeometric2D
{
IsmShape2DType ShapeType { get; }

int SurfaceCount { get; }

double Area { get; }

IIsmShape2D Union(IIsmShape2D otherShape);

IIsmShape2D Intersection(IIsmShape2D otherShape);

IIsmShape2D Subtract(IIsmShape2D otherShape);

IIsmSurface2D Surface(int index);

IIsmShape2D Offset(IIsmPoint2D distance);

IIsmShape2D RotatedAbout(IIsmPoint2D center, double angle);

IIsmShape2D Rotated(double angle);

IIsmShape2D MirroredAboutYAxis();

/// <summary>
/// This overload compares shapes using both a proportional and an absolute tolerance.
/// </summary>
bool Equals(IIsmShape2D other, double proportionalTolerance, double absoluteTolerance);

}
}
