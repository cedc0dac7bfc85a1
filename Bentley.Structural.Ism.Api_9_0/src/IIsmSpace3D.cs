/*
 * Declares a 3D space of a given SpaceType. It combines with another space by intersection,
 * difference or union, and it can be offset or converted between local and global coordinates.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpace3D: IIsmGeometric3D
{
IsmSpace3DType SpaceType { get; }

IIsmSpace3D Intersection(IIsmSpace3D other);

IIsmSpace3D Difference(IIsmSpace3D other);

IIsmSpace3D Union(IIsmSpace3D other);

IIsmSpace3D Offset(IIsmPoint3D distance);

IIsmSpace3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSpace3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
