/*
 * A read-only planar elliptical arc defined by center, X- and Y-axis radii, start angle and sweep
 * angle. Its transforms return IIsmEllipticalArc2D and hide the IIsmCurve2D members of the same
 * names, so implementers must provide both versions.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // EllipticalArc2D
    public interface IIsmEllipticalArc2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
    {
        // attributes:
        IIsmPoint2D Center
        {
            get;
        }
        
        double XAxisRadius
        {
            get;
        }
        
        double YAxisRadius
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
        IIsmEllipticalArc2D Offset(IIsmPoint2D distance);
        
        IIsmEllipticalArc2D RotatedAbout(IIsmPoint2D center, double angle);
        
        IIsmEllipticalArc2D Rotated(double angle);
        
        IIsmEllipticalArc2D MirroredAboutYAxis();
    }
}
