/*
 * Declares the difference of two spaces with both operands readable. Its offset and coordinate
 * conversions are redeclared to return IIsmSpaceDifference3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpaceDifference3D: IIsmSpace3D
{
IIsmSpace3D FirstOperand { get; }

IIsmSpace3D SecondOperand { get; }

IIsmSpaceDifference3D Offset(IIsmPoint3D distance);

IIsmSpaceDifference3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSpaceDifference3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
