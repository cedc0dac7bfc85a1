namespace Bentley.Structural.AISISteelDesign.AISI2012.Results
{
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;

    /// <summary>
    /// Adds the B1.3(b) corner radius to thickness ratio and its limit to the 2004 checks;
    /// WarningsConstants2012 code 600 carries the matching warning text.
    /// </summary>
    public interface IDimensionalLimitsIntermediateResults2012 : IDimensionalLimitsIntermediateResults2004
    {
        /// <summary>
        /// section B.1.3(b)
        /// Comparing the inner radius with the thickness of the element materail. More than 7 to 1 don't use this code.
        /// </summary>
        CIntermediateResultList RadiusToThicknessRatio { get; }
        /// <summary>
        /// Limit section B.1.3 (b) Thickness t of element shall be equal to the measured base metal
        /// thickness in the formed areas excluding corner radii.
        /// This requirement also applies when applied stress is tensile.
        /// An alternative means of calculating element strengths based on full
        /// gross thickness and strain limitations shall be permitted.
        /// </summary>
        CIntermediateResultList RadiusToThicknessLimit { get; }
    }
}
