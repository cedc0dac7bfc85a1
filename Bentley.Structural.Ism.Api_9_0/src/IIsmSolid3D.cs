/*
 * Declares a solid volume whose offset and coordinate-system conversions return an IIsmSolid3D
 * rather than the base volume type.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSolid3D: IIsmVolume3D
{
IIsmSolid3D Offset(IIsmPoint3D distance);

IIsmSolid3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSolid3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
