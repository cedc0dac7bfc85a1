/*
 * Internal contract that exposes one shear capacity, Vrt in kN, for combined-force checks.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
  interface IShearCapacitiesForCombinedForces09
  {
    /// <summary>
    /// kN
    /// </summary>
    CCapacity Vrt { get; }

  }
}
