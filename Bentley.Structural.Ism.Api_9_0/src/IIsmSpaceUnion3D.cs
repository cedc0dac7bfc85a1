/*
 * Declares the union of two spaces with both operands readable. Its offset and coordinate
 * conversions are redeclared to return IIsmSpaceUnion3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpaceUnion3D: IIsmSpace3D
{
IIsmSpace3D FirstOperand { get; }

IIsmSpace3D SecondOperand { get; }

IIsmSpaceUnion3D Offset(IIsmPoint3D distance);

IIsmSpaceUnion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSpaceUnion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
