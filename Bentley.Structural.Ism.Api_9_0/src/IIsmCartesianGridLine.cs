/*
 * One straight line of an IIsmCartesianGrid, with a settable Coordinate and extents, read-only
 * effective extents, a 3D line segment, and flags naming which of the grid's two families it
 * belongs to.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CartesianGridLine
    public interface IIsmCartesianGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        double? Coordinate
        {
            get;
            set;
        }
        
        IIsmCartesianGrid Grid
        {
            get;
        }
        
        bool IsRGridLine
        {
            get;
        }
        
        bool IsSGridLine
        {
            get;
        }
        
        IIsmLineSegment3D Line
        {
            get;
        }
        
        /// <summary>
        /// Effective extents have no setter; through this interface only MinimumExtent and
        /// MaximumExtent can be assigned.
        /// </summary>
        double? EffectiveMaximumExtent
        {
            get;
        }
        
        double? EffectiveMinimumExtent
        {
            get;
        }
        
        double? MaximumExtent
        {
            get;
            set;
        }
        
        double? MinimumExtent
        {
            get;
            set;
        }
        
        // operations:
        bool CopyShadowId(double tolerance);
    }
}
