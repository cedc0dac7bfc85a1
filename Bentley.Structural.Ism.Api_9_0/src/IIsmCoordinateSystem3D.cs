/*
 * A read-only 3D frame with an origin and R, S and T axes that converts points, vectors and each
 * curve kind between global and local coordinates. Every curve kind has its own ToLocalCoordinates
 * and ToGlobalCoordinates overload that returns the same kind. Frames can also be composed or
 * inverted.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CoordinateSystem3D
    public interface IIsmCoordinateSystem3D : IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        IIsmAxesOrientation3D Axes
        {
            get;
        }
        
        IIsmPoint3D Origin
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
        
        /// <summary>
        /// Overloads are chosen from the argument's static type. An IIsmLineSegment3D variable
        /// selects the line-segment overload and gets an IIsmLineSegment3D back. The same object
        /// held as IIsmCurve3D selects the curve overload and returns IIsmCurve3D.
        /// </summary>
        IIsmPoint3D ToLocalCoordinates(IIsmPoint3D globalValue);
        
        IIsmPoint3D ToGlobalCoordinates(IIsmPoint3D localValue);
        
        /// <summary>
        /// Positions and directions share the IIsmPoint3D type (RAxis is one too), so the compiler
        /// cannot tell them apart; the caller picks the Vector or Coordinates method by name.
        /// </summary>
        IIsmPoint3D ToLocalVector(IIsmPoint3D globalValue);
        
        IIsmPoint3D ToGlobalVector(IIsmPoint3D localValue);
        
        IIsmCurve3D ToLocalCoordinates(IIsmCurve3D globalValue);
        
        IIsmCurve3D ToGlobalCoordinates(IIsmCurve3D localValue);
        
        IIsmLineSegment3D ToLocalCoordinates(IIsmLineSegment3D globalValue);
        
        IIsmLineSegment3D ToGlobalCoordinates(IIsmLineSegment3D localValue);
        
        IIsmCircularArc3D ToLocalCoordinates(IIsmCircularArc3D globalValue);
        
        IIsmCircularArc3D ToGlobalCoordinates(IIsmCircularArc3D localValue);
        
        IIsmPolyline3D ToLocalCoordinates(IIsmPolyline3D globalValue);
        
        IIsmPolyline3D ToGlobalCoordinates(IIsmPolyline3D localValue);
        
        IIsmBsplineCurve3D ToLocalCoordinates(IIsmBsplineCurve3D globalValue);
        
        IIsmBsplineCurve3D ToGlobalCoordinates(IIsmBsplineCurve3D localValue);
        
        IIsmParabolaSegment3D ToLocalCoordinates(IIsmParabolaSegment3D globalValue);
        
        IIsmParabolaSegment3D ToGlobalCoordinates(IIsmParabolaSegment3D localValue);
        
        IIsmCurveChain3D ToLocalCoordinates(IIsmCurveChain3D globalValue);
        
        IIsmCurveChain3D ToGlobalCoordinates(IIsmCurveChain3D localValue);
        
        IIsmCoordinateSystem3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmCoordinateSystem3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmCoordinateSystem3D Inverted();
        
        // operations:
        bool Equals(IIsmCoordinateSystem3D other, double proportionalTolerance, double absoluteTolerance);
    }
}
