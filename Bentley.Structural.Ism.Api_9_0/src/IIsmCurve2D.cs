/*
 * The common planar curve contract: a read-only curve type, end points, directions and length;
 * sampling by length or by ratio; transforms returning IIsmCurve2D; polyline conversion; and
 * tolerance-based tests for closure and equality.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // Curve2D
    public interface IIsmCurve2D : IIsmGeometric2D, IIsmGeometric
    {
        // attributes:
        IsmCurve2DType CurveType
        {
            get;
        }
        
        IIsmPoint2D StartPoint
        {
            get;
        }
        
        IIsmPoint2D EndPoint
        {
            get;
        }
        
        IIsmPoint2D StartDirection
        {
            get;
        }
        
        IIsmPoint2D EndDirection
        {
            get;
        }
        
        double Length
        {
            get;
        }
        
        /// <summary>
        /// The distance and ratio samplers take plain double parameters, so passing a length to
        /// PointAlongRatio still compiles.
        /// </summary>
        IIsmPoint2D PointAlongLength(double distance);
        
        IIsmPoint2D PointAlongRatio(double ratio);
        
        IIsmPoint2D DirectionAlongLength(double distance);
        
        IIsmPoint2D DirectionAlongRatio(double ratio);
        
        // operations:
        IIsmCurve2D Offset(IIsmPoint2D distance);
        
        IIsmCurve2D RotatedAbout(IIsmPoint2D center, double angle);
        
        IIsmCurve2D Rotated(double angle);
        
        IIsmCurve2D MirroredAboutYAxis();
        
        IIsmPolyline2D ToPolyline(double maxError);
        
        bool IsClosed(double proportionalTolerance, double absoluteTolerance);
        
        /// <summary>
        /// This Equals overload does not override object.Equals, so hash-based collections ignore
        /// its tolerances.
        /// </summary>
        bool Equals(IIsmCurve2D other, double proportionalTolerance, double absoluteTolerance);
    }
}
