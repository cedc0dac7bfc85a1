/*
 * A read-only circular arc in space, defined by a center, R, S and T axis vectors, and a radius
 * and angles. Its offset, scale, reverse and frame-change transforms return IIsmCircularArc3D,
 * which hides the IIsmCurve3D members of the same names.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CircularArc3D
    public interface IIsmCircularArc3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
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
        
        double Radius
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
        IIsmCircularArc3D Offset(IIsmPoint3D distance);
        
        IIsmCircularArc3D Scaled(double scaleFactor);
        
        IIsmCircularArc3D Reversed();
        
        IIsmCircularArc3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmCircularArc3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        /// <summary>
        /// Of the shown curve types, only this arc declares Normalized; IIsmCurve3D has no
        /// counterpart for it.
        /// </summary>
        IIsmCircularArc3D Normalized();
    }
}
