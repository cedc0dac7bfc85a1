/*
 * Gives read-only bending inputs for combined-force checks: four CCapacity values, the flexural
 * compression class and the Ser intermediate result, internal to this assembly.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
    internal interface IBendingCapacitiesForCombinedForces14
    {
        CCapacity MrxCrossSection { get; }
        CCapacity MryCrossSection { get; }
        CCapacity MrLateralTorsionalBuckling { get; }
        CCapacity MrrCriticalCapacity { get; }
        IFlexuralCompressionClass FlexuralCompressionClass { get; }
        CIntermediateResult Ser { get; }
    }
}
