/*
 * A read-only elliptical arc in space, defined by a center, R, S and T axis vectors, radii along R
 * and S, and start and sweep angles.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // EllipticalArc3D
    public interface IIsmEllipticalArc3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        IIsmPoint3D Center
        {
            get;
        } 

        IIsmPoint3D RAxis
        {
            get;
        } 

        IIsmPoint3D SAxis
        {
            get;
        }
        
        IIsmPoint3D TAxis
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
        
        double StartAngle
        {
            get;
        }

        double SweepAngle
        {
            get;
        }
        
        // operations:
        IIsmEllipticalArc3D Offset(IIsmPoint3D distance);
        
        /// <summary>
        /// Scaled, Reversed and the frame changes return IIsmEllipticalArc3D, hiding the
        /// IIsmCurve3D versions; unlike IIsmCircularArc3D, this type has no Normalized.
        /// </summary>
        IIsmEllipticalArc3D Scaled(double scaleFactor);
        
        IIsmEllipticalArc3D Reversed();
        
        IIsmEllipticalArc3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmEllipticalArc3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
