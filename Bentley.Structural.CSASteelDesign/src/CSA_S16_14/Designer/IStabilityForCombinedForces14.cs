/*
 * Exposes two read-only intermediate results, Mfr and Mft, within this assembly only.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal interface IStabilityForCombinedForces14
    {
        CIntermediateResult Mfr { get; }
        CIntermediateResult Mft { get; }

    }
}
