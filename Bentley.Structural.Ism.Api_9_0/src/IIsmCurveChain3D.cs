/*
 * A spatial curve made of IIsmCurve3D pieces, read with Curve(index) and counted by CurveCount,
 * with transforms that return IIsmCurveChain3D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveChain3D
    public interface IIsmCurveChain3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
    {
        // attributes:
        int CurveCount
        {
            get;
        }
        
        IIsmCurve3D Curve(int index);
        
        // operations:
        IIsmCurveChain3D Offset(IIsmPoint3D distance);
        
        /// <summary>
        /// The narrowed return types hide the IIsmCurve3D members, so an implementer must supply
        /// both versions.
        /// </summary>
        IIsmCurveChain3D Scaled(double scaleFactor);
        
        IIsmCurveChain3D Reversed();
        
        IIsmCurveChain3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        
        IIsmCurveChain3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
