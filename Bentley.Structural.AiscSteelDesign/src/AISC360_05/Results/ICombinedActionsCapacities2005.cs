/*
 * Adds single-axis in-plane and out-of-plane, torsion-shear, and design-stress interaction
 * capacity lists to the flexure-with-axial interactions inherited from
 * ICombinedActionsCapacitiesLocal2005.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    public interface ICombinedActionsCapacities2005 : ICombinedActionsCapacitiesLocal2005, ICapacities
    {
        CCapacityList SingleAxisInPlaneFlexureAndCompressionInteraction { get; }

        CCapacityList SingleAxisOutOfPlaneFlexureAndCompressionInteraction { get; }

        CCapacityList TorsionShearFlexureAndCompressionInteraction { get; }

        CCapacityList TorsionShearFlexureAndTensionInteraction { get; }

        /// <summary>
        /// The design-stress check is split into two ratios: one for shear yielding and one for
        /// yielding under normal stress.
        /// </summary>
        CCapacityList DesignStressInteractionShearYielding { get; }

        CCapacityList DesignStressInteractionYieldingUnderNormalStress { get; }
    }
}
