using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// _bendingCapacitiesForCombinedForces19
    /// </summary>
    internal interface IBendingCapacitiesForCombinedForces19
    {
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        CCapacity MrxCrossSection { get; }
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        CCapacity MryCrossSection { get; }
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        CCapacity MrLateralTorsionalBuckling { get; }
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        CCapacity MrrCriticalCapacity { get; }
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        IFlexuralCompressionClass FlexuralCompressionClass { get; }
        /// <summary>
        /// _bendingCapacitiesForCombinedForces19
        /// </summary>
        CIntermediateResult Ser { get; }
    }
}
