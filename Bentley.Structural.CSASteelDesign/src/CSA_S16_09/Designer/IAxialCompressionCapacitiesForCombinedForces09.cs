/*
 * Internal contract that gives combined-force checks the compression capacities: cross-section,
 * member strength and Crt (the last two in kN), plus the Lambday intermediate result.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
  interface IAxialCompressionCapacitiesForCombinedForces09
  {
    CCapacity CrCrossSection { get; }

    /// <summary>
    /// kN
    /// </summary>
    CCapacity CrMemberStrength { get; }

    /// <summary>
    /// kN
    /// </summary>
    CCapacity Crt { get; }

    CIntermediateResult Lambday { get; }
  }
}
