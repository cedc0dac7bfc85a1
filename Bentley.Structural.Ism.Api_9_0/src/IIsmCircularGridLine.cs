/*
 * One circular line of an IIsmRadialGrid, with a settable Radius and angle limits, read-only
 * effective angle limits, and the resulting arc exposed as Arc.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CircularGridLine
    public interface IIsmCircularGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmCircularArc3D Arc
        {
            get;
        }
        
        /// <summary>
        /// As with the Cartesian line's extents, the effective angles are read-only; callers assign
        /// MinimumAngle and MaximumAngle instead.
        /// </summary>
        double? EffectiveMaximumAngle
        {
            get;
        }
        
        double? EffectiveMinimumAngle
        {
            get;
        }
        
        IIsmRadialGrid Grid
        {
            get;
        }
        
        double? MaximumAngle
        {
            get;
            set;
        }
        
        double? MinimumAngle
        {
            get;
            set;
        }
        
        double? Radius
        {
            get;
            set;
        }
        
        // operations:
        bool CopyShadowId(double tolerance);
    }
}
