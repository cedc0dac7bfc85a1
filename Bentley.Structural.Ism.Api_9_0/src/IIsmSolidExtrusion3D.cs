/*
 * Declares a solid extruded from a base surface through a thickness in its own coordinate system.
 * Its offset and coordinate conversions are redeclared to return IIsmSolidExtrusion3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSolidExtrusion3D: IIsmSolid3D
{
IIsmCoordinateSystem3D CoordinateSystem { get; }

IIsmSurface2D BaseSurface { get; }

double Thickness { get; }

IsmExtrusionPlacement Placement { get; }

IIsmSolidExtrusion3D Offset(IIsmPoint3D distance);

IIsmSolidExtrusion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

IIsmSolidExtrusion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

}
}
