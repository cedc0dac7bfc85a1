/*
 * Extends ICapacities with five read-only interaction capacity lists: a section-strength check,
 * tension-and-bending member checks kept separately for z and y, and two numbered
 * compression-and-bending member checks.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface ICombinedForcesCapacities07LSD : ICapacities
    {
        CCapacityList AxialAndBendingSectionStrengthInteraction { get; }

        CCapacityList AxialTensionAndBendingZOverallMemberStrengthInteraction { get; }

        CCapacityList AxialTensionAndBendingYOverallMemberStrengthInteraction { get; }

        CCapacityList AxialCompressionAndBendingOverallMemberStrengthInteraction1 { get; }

        CCapacityList AxialCompressionAndBendingOverallMemberStrengthInteraction2 { get; }
    }
}
