namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// The kinds of stress-strain curve a material holds; a code module keys its curves by these
    /// values (Material stores them by number).
    /// </summary>
    public enum StressStrainCurveType
    {
        /// <summary>
        /// General use in design specifications.
        /// </summary>
        Service,

        /// <summary>
        /// Moment-curvature and strength analysis of a section; elasto-perfectly plastic rebar.
        /// </summary>
        Strength,

        /// <summary>
        /// Rebar linear before first yield.
        /// </summary>
        TorsionTensionStrengthLinearElasticRebar,

        /// <summary>
        /// Rebar elasto-plastic.
        /// </summary>
        TorsionTensionStrengthElastoPlasticRebar
    }
}
