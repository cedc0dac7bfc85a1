/*
 * A read-only elliptical cylinder surface described by its coordinate system and two radii,
 * RAxisRadius and SAxisRadius.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // EllipticalCylinder3D
    public interface IIsmEllipticalCylinder3D : IIsmSurface3D, IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        IIsmCoordinateSystem3D CoordinateSystem
        {
            get;
        }
        
        double RAxisRadius
        {
            get;
        }
        
        double SAxisRadius
        {
            get;
        }
    }
}
