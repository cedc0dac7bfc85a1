/*
 * A read-only planar circular arc defined by center, radius, start angle and sweep angle, plus
 * transforms.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CircularArc2D
    public interface IIsmCircularArc2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
    {
        // attributes:
        IIsmPoint2D Center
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
        IIsmCircularArc2D Offset(IIsmPoint2D distance);
        
        /// <summary>
        /// These transforms share names and parameters with the IIsmCurve2D members but return the
        /// arc type, so they hide the base members and an implementer must supply both versions.
        /// </summary>
        IIsmCircularArc2D RotatedAbout(IIsmPoint2D center, double angle);
        
        IIsmCircularArc2D Rotated(double angle);
        
        IIsmCircularArc2D MirroredAboutYAxis();
    }
}
