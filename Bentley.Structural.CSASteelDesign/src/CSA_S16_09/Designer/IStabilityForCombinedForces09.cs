/*
 * Internal contract that exposes the Mfr and Mft intermediate results for combined forces.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
  interface IStabilityForCombinedForces09
  {
    CIntermediateResult Mfr { get; }

    CIntermediateResult Mft { get; }

  }
}
