/*
 * Declares the intersection of two spaces with both operands readable. Its offset and coordinate
 * conversions are redeclared to return IIsmSpaceIntersection3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpaceIntersection3D: IIsmSpace3D
{
IIsmSpace3D FirstOperand { get; }

IIsmSpace3D SecondOperand { get; }

IIsmSpaceIntersection3D Offset(IIsmPoint3D distance);

IIsmSpaceIntersection3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSpaceIntersection3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
