/*
 * A group of surface bars placed from a LayoutPoint along a LayoutDirection, with settable bar and
 * stagger lengths. Spacing, count and width are set two at a time through three methods, one for
 * each pair of those three quantities. BarCount, LayoutWidth and ConstrainedDimension are
 * read-only here.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // ConcentratedSurfaceRebar
    public interface IIsmConcentratedSurfaceRebar : IIsmSurfaceRebar,IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmPoint3D LayoutPoint
        {
            get;
            set;
        }
        
        IIsmPoint3D LayoutDirection
        {
            get;
            set;
        }
        
        double? BarLength
        {
            get;
            set;
        }
        
        double? StaggerLength
        {
            get;
            set;
        }
        
        int? BarCount
        {
            get;
        }
        
        double? LayoutWidth
        {
            get;
        }
        
        IsmRebarConstrainedDimension? ConstrainedDimension
        {
            get;
        }
        
        // operations:
        void SetBarSpacingBarCount(double? spacing, int? count);
        
        void SetBarSpacingLayoutWidth(double? spacing, double? width);
        
        void SetBarCountLayoutWidth(int? count, double? width);
            
        bool CopyShadowLayoutPoint(double rAxisTolerance, double sAxisTolerance, double tAxisTolerance);
        
        /// <summary>
        /// Both derived quantities, detailed length and group bar weight, are offered twice: as a
        /// read-only Auto property and as a Calculate method, each returning double?.
        /// </summary>
        double? AutoDetailedLength
        {
            get;
        }
        
        double? AutoGroupBarWeight
        {
            get;
        }
        
        double? CalculateDetailedLength();
        
        double? CalculateGroupBarWeight();
        
        void FlipLayoutDirection();
    }
}
