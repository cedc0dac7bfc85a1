/*
 * Extends ICapacities with eight read-only interaction lists for combined forces. They cover
 * bending with shear (for each axis and for a reinforced web), bending with web crippling, bending
 * with tension for the effective and for the full section, and bending with compression using
 * reduced or full bending.
 */
using SteelDesign=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface ICombinedForcesCapacities2004:SteelDesign.ICapacities
    {
        SteelDesign.CCapacityList BendingAndShearInteractionx { get; }

        SteelDesign.CCapacityList BendingAndShearInteractiony { get; }

        SteelDesign.CCapacityList BendingAndShearInteractionForReinforcedWeb { get; }

        SteelDesign.CCapacityList BendingAndCripplingInteraction { get; }

        SteelDesign.CCapacityList BendingAndTensionInteractionForEffectiveSection { get; }

        SteelDesign.CCapacityList BendingAndTensionInteractionForFullSection { get; }

        SteelDesign.CCapacityList BendingAndCompressionInteractionWithReducedBending { get; }

        SteelDesign.CCapacityList BendingAndCompressionInteractionWithFullBending { get; }
    }
}
