/*
 * Internal contract that supplies one tension capacity, Tr in kN, to combined-force checks.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
  interface IAxialTensionCapacitiesForCombinedForces09
  {
    /// <summary>
    /// kN
    /// </summary>
    CCapacity Tr { get; }

  }
}
