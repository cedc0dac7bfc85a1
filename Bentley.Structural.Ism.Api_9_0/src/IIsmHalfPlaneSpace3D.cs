/*
 * Half-plane space given by a reference point and a unit normal, with methods that return a
 * half-plane space offset by a vector or expressed in local or global coordinates of a given
 * system.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmHalfPlaneSpace3D : IIsmSpace3D
    {
        IIsmPoint3D ReferencePoint { get; }
        IIsmPoint3D UnitNormalVector { get; }
        IIsmHalfPlaneSpace3D Offset(IIsmPoint3D distance);
        IIsmHalfPlaneSpace3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        IIsmHalfPlaneSpace3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
