
namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    /// <summary>
    /// Defines the interface of AISI-2012 Code Implementation
    /// </summary>
    public interface IDesignCode2012 
    {

        /// <summary>
        /// Maximum ratio R-by-T that shall be used
        /// </summary>
        /// <returns></returns>
        double MaximumCornerRadiusToThicknessRatio();

        /// <summary>
        ///  When the torsional and lateral buckling strength of a beam is controlled by the local flange mMn. of
        ///  sections with larger flat depth-to-thickness ratios, the compression flange is susceples of
        ///  web distortional buckling and the beam bending strength shall be limited in accordance with requirements
        ///  of section F.3.1
        /// </summary>
        /// <param name="depth">Web Depth</param>
        /// <param name="thickness">Thickness</param>
        /// <param name="flangeWidth">Flange Width</param>
        /// <param name="flatWidth">Flat Width</param>
        /// <param name="materialFy">Mateiral Fy</param>
        /// <param name="materialFu">Material Fu</param>
        /// <param name="stiffenedFlange">Is this flange stiffened?</param>
        /// <returns></returns>
        bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth, double flatWidth, double materialFy, double materialFu, bool stiffenedFlange);
        
    }
}
