/*
 * Holds eight combined-force capacities of the CSA S16-19 check as fixed slots 0 to 7 of the
 * CCapacities base. They cover axial compression with bending (cross-section, member and LTB),
 * biaxial bending, and bending with shear. They also cover axial tension with bending
 * (cross-section and member) and bending with torsion. Each getter returns the base indexer's
 * entry uncast, because that indexer already yields a CCapacityList.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CCombinedForcesCapacities19: CCapacities, ICombinedForcesCapacities19, ICapacities
  {
    /// <summary>
    /// Getter names need not match constant names word for word. Slot 5 is read by
    /// AxialTensionAndBendingCrossSection, and slot 7 by BendingAndTorsionNormalStressStrength.
    /// </summary>
    private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL = 0;
    private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER = 1;
    private const int COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB = 2;
    private const int COMBINED_FORCES_BIAXIAL_BENDING = 3;
    private const int COMBINED_FORCES_BENDING_AND_SHEAR = 4;
    private const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R = 5;
    private const int COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER = 6;
    private const int COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH = 7;

    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 7.
    /// </summary>
    private const int COMBINED_FORCES_COUNT = 8;

    public CCombinedForcesCapacities19(int ForceCount) : base(ForceCount, COMBINED_FORCES_COUNT)
    { }

    #region ICombinedForcesCapacities19 Members

    public CCapacityList AxialCompressionAndBendingCrossSectional
    {
      get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_CROSS_SECTIONAL]; }
    }

    public CCapacityList AxialCompressionAndBendingMember
    {
      get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_MEMBER]; }
    }

    public CCapacityList AxialCompressionAndBendingLTB
    {
      get { return this[COMBINED_FORCES_AXIAL_COMPRESSION_AND_BENDING_LTB]; }
    }

    public CCapacityList BiaxialBending
    {
      get { return this[COMBINED_FORCES_BIAXIAL_BENDING]; }
    }

    /// <summary>
    /// BendingAndShearInteraction reads slot 4, whose constant carries no Interaction in its name.
    /// </summary>
    public CCapacityList BendingAndShearInteraction
    {
      get { return this[COMBINED_FORCES_BENDING_AND_SHEAR]; }
    }

    public CCapacityList AxialTensionAndBendingCrossSection
    {
      get { return this[COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_CROSS_SECTION_R]; }
    }

    public CCapacityList AxialTensionAndBendingMember
    {
      get { return this[COMBINED_FORCES_AXIAL_TENSION_AND_BENDING_MEMBER]; }
    }

    public CCapacityList BendingAndTorsionNormalStressStrength
    {
      get { return this[COMBINED_BENDING_AND_TORSION_NORMAL_STRESS_STREGTH]; }
    }

    #endregion
  }
}
