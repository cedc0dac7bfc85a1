using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
  /// <summary>
  /// Bending capacities read by the combined-forces check. The cross-section entries are documented
  /// in mm^3 and the buckling entries in N.mm, so units differ between members.
  /// </summary>
  interface IBendingCapacitiesForCombinedForces09
  {
    /// <summary>
    /// In mm^3
    /// </summary>
    CCapacity MrxCrossSection { get; }

    /// <summary>
    /// In mm^3
    /// </summary>
    CCapacity MryCrossSection { get; }

    /// <summary>
    /// In N.mm
    /// </summary>
    CCapacity MrLateralTorsionalBuckling { get; }

    /// <summary>
    /// In N.mm
    /// </summary>
    CCapacity MrrCriticalCapacity { get; }

    IFlexuralCompressionClass FlexuralCompressionClass { get; }

    CIntermediateResult Ser { get; }

  }
}
