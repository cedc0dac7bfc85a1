/*
 * A planar curve made of an indexed sequence of IIsmCurve2D pieces counted by CurveCount. Its
 * transforms return IIsmCurveChain2D and so hide the IIsmCurve2D versions.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveChain2D
    public interface IIsmCurveChain2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
    {
        // attributes:
        int CurveCount
        {
            get;
        }
        
        IIsmCurve2D Curve(int index);
        
        // operations:
        IIsmCurveChain2D Offset(IIsmPoint2D distance);
        
        IIsmCurveChain2D RotatedAbout(IIsmPoint2D center, double angle);
        
        IIsmCurveChain2D Rotated(double angle);
        
        IIsmCurveChain2D MirroredAboutYAxis();
    }
}
