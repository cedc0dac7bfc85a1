using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// Mft has the same name as the input that AmplifiedDesignMoment takes together with Mfg and
    /// U2.
    /// </summary>
    internal interface IStabilityForCombinedForces19
    {
        /// <summary>
        /// <see cref="CIntermediateResult"/>
        /// </summary>
        CIntermediateResult Mfr { get; }
        /// <summary>
        /// <see cref="CIntermediateResult"/>
        /// </summary>
        CIntermediateResult Mft { get; }
    }
}
