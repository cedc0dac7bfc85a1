/*
 * The common spatial curve contract: end points, directions and length; sampling by length or
 * ratio; closest-point and ratio lookup; control points and regions; polyline conversion; and
 * transforms returning IIsmCurve3D. Arcs and chains narrow these transform return types.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // Curve3D
    public interface IIsmCurve3D : IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        IsmCurve3DType CurveType
        {
            get;
        }
        
        IIsmPoint3D StartPoint
        {
            get;
        }
        
        IIsmPoint3D EndPoint
        {
            get;
        }
        
        IIsmPoint3D StartDirection
        {
            get;
        }
        
        IIsmPoint3D EndDirection
        {
            get;
        }

        double Length
        {
            get;
        }
        
        IIsmPoint3D PointAlongLength(double distance);
        
        IIsmPoint3D PointAlongRatio(double ratio);
        
        IIsmPoint3D DirectionAlongLength(double distance);
        
        IIsmPoint3D DirectionAlongRatio(double ratio);
        
        IIsmPoint3D ClosestPoint(IIsmPoint3D point);
        
        double Ratio(IIsmPoint3D point);
        
        double LimitedRatio(IIsmPoint3D point);
        
        /// <summary>
        /// ControlPointCount pairs with ControlPoint(index) the same way RegionCount pairs with
        /// IsRegionLinear(index).
        /// </summary>
        int ControlPointCount
        {
            get;
        }
        
        int RegionCount
        {
            get;
        }
        
        IIsmPoint3D ControlPoint(int index);
        
        IIsmPolyline3D ToControlPointPolyline();
        
        IList<IIsmPoint3D> ControlPoints();
        
        /// <summary>
        /// ToPolyline takes an explicit maxError; ToDefaultPolyline takes none, so its tolerance is
        /// left to the implementation.
        /// </summary>
        IIsmPolyline3D ToPolyline(double maxError);
        
        IIsmPolyline3D ToDefaultPolyline();
        
        bool HasStandardLocationStartPoint();
        
        bool HasStandardBoundaryStartPoint();
        
        /// <summary>
        /// This returns a plain int, so there is no null result to signal a missing start point;
        /// HasStandardBoundaryStartPoint is declared as a separate bool test.
        /// </summary>
        int StandardBoundaryStartPointIndex();
        
        bool HasStandardBoundaryDirection();
        
        bool IsRegionLinear(int index);
            
        // operations:
        bool IsClosed(double proportionalTolerance, double absoluteTolerance);
        
        bool IsPlanar(double tolerance);
        
        IIsmCurve3D Offset(IIsmPoint3D distance);
        
        IIsmCurve3D Reversed();
        
        IIsmCurve3D Scaled(double scaleFactor);
        
        IIsmCurve3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmCurve3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        /// <summary>
        /// This overload does not override object.Equals, so default equality in collections
        /// ignores both tolerances.
        /// </summary>
        bool Equals(IIsmCurve3D other, double proportionalTolerance, double absoluteTolerance);
    }
}
