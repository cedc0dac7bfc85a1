using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// One capacity list per interaction check. The checks cover compression with bending, biaxial
  /// bending, tension with bending, shear with bending, and bending with torsion. Each list follows
  /// the equation number given in its comment.
  /// </summary>
  public interface ICombinedForcesCapacities09 : ICapacities
  {
    /// <summary>
    /// Combined Actions - Clause 13.8.4 (a) (Eq:13-26)
    /// Capacity for Use in the circular Interaction between given Axial Compression and Bending Moments in XX-XX and YY-YY axis.
    /// </summary>
    CCapacityList AxialCompressionAndBendingCrossSectional { get; }

    /// <summary>
    /// Clause 13.8.4 (a) [13-27]
    /// </summary>
    CCapacityList AxialCompressionAndBendingMember { get; }

    /// <summary>
    /// Clause 13.8.4 (a) [13-28]
    /// </summary>
    CCapacityList AxialCompressionAndBendingLTB { get; }

    /// <summary>
    /// Clause 13.8.4 (b) [13-29]
    /// </summary>
    CCapacityList BiaxialBending { get; }

    /// <summary>
    /// [13-30]
    /// </summary>
    CCapacityList AxialTensionAndBendingCrossSection { get; }

    /// <summary>
    /// [13-31]
    /// </summary>
    CCapacityList AxialTensionAndBendingMember { get; }

    /// <summary>
    /// [13-35]
    /// </summary>
    CCapacityList ShearAndBending { get; }

    /// <summary>
    /// Clause 13.8.5 [13-36]
    /// </summary>
    CCapacityList BendingAndTorsionNormalStressStrength { get; }

  }
}
