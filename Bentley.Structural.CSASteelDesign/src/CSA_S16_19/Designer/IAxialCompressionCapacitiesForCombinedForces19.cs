using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Designer
{
    /// <summary>
    /// <see cref="IAxialCompressionCapacitiesForCombinedForces19"/>
    /// </summary>
    internal interface IAxialCompressionCapacitiesForCombinedForces19
    {
        /// <summary>
        /// <see cref="CCapacity"/>
        /// </summary>
        CCapacity CrCrossSection { get; }
        /// <summary>
        /// <see cref="CCapacity"/>
        /// </summary>
        CCapacity CrMemberStrength { get; }
        /// <summary>
        /// <see cref="CCapacity"/>
        /// </summary>
        CCapacity Cr { get; }
        /// <summary>
        /// Slenderness about the y axis, kept with the capacities because Beta in the design code
        /// takes Lambday for the combined check.
        /// </summary>
        CIntermediateResult Lambday { get; }
    }
}
