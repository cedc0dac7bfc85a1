namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Rebar stress strain curves have various forms. 
    /// </summary>
    internal enum StressStrainCurveType
    {
        /// <summary>
        /// General use in design specifications (i.e. ACI, AASHTO).
        /// </summary>
        Service

        /// <summary>
        /// General use in moment-curvature analysis of section; elasto-perfectly plastic.
        /// </summary>
       ,Strength

       /// <summary>
       /// Linear before first yield, see BiaxialInteraction.TorsionTensionStrainLimit.cs
       /// </summary>
       ,TorsionTensionStrengthLinearElasticRebar

       /// <summary>
       /// Elasto-plastic
       /// </summary>
       ,TorsionTensionStrengthElastoPlasticRebar


    }
}
