/*
 * Extends ICapacities with one read-only capacity list for each combined check. These cover
 * compression with bending at three levels, biaxial bending, tension with bending at two levels,
 * shear with bending, and bending with torsion.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface ICombinedForcesCapacities14 : ICapacities
    {
        CCapacityList AxialCompressionAndBendingCrossSectional { get; }
        CCapacityList AxialCompressionAndBendingMember { get; }
        CCapacityList AxialCompressionAndBendingLTB { get; }
        CCapacityList BiaxialBending { get; }
        CCapacityList AxialTensionAndBendingCrossSection { get; }
        CCapacityList AxialTensionAndBendingMember { get; }
        CCapacityList ShearAndBending { get; }
        CCapacityList BendingAndTorsionNormalStressStrength { get; }
    }
}
