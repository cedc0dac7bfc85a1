/*
 * A read-only circular cylinder surface described by its coordinate system and a single radius.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // Cylinder3D
    public interface IIsmCylinder3D : IIsmSurface3D, IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        IIsmCoordinateSystem3D CoordinateSystem
        {
            get;
        }
        
        double Radius
        {
            get;
        }
    }
}
