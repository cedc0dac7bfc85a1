/*
 * Keeps five per-force capacity lists for combined axial force and bending in the CCapacities
 * base: one section-strength interaction and four overall member-strength interactions. Each
 * property passes its fixed index to the base indexer.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A helper class to store the captity results.
  /// </summary>
  internal class CombinedForcesCapacities07LSD : CCapacities, ICapacities, ICombinedForcesCapacities07LSD
  {
    /// <summary>
    /// Indices 0 to 4 are consecutive and INTERACTION_COUNT is one more than the last, 4 + 1 = 5,
    /// so a sixth interaction needs index 5 and a count of 6.
    /// </summary>
    private const int AXIAL_BENDING_SECTION_STRENGTH = 0;
    private const int TENSION_BENDINGZ_MEMBER_STRENGTH_INTERACTION = 1;
    private const int TENSION_BENDINGY_MEMBER_STRENGTH_INTERACTION = 2;
    private const int COMPRESSION_BENDING_MEMBER_STRENGTH_INTERACTION1 = 3;
    private const int COMPRESSION_BENDING_MEMBER_STRENGTH_INTERACTION2 = 4;
    private const int INTERACTION_COUNT = 5;

    public CombinedForcesCapacities07LSD(int forceCount)
      : base(forceCount, INTERACTION_COUNT) // The last number is the number of capacity interactions.
    {
    }

    public CCapacityList AxialAndBendingSectionStrengthInteraction
    {
      get { return base[AXIAL_BENDING_SECTION_STRENGTH]; }
    }

    /// <summary>
    /// The tension interactions for Z and Y bending sit at 1 and 2 and are separate lists.
    /// </summary>
    public CCapacityList AxialTensionAndBendingZOverallMemberStrengthInteraction
    {
      get { return base[TENSION_BENDINGZ_MEMBER_STRENGTH_INTERACTION]; }
    }

    public CCapacityList AxialTensionAndBendingYOverallMemberStrengthInteraction
    {
      get { return base[TENSION_BENDINGY_MEMBER_STRENGTH_INTERACTION]; }
    }

    /// <summary>
    /// The two compression interactions at 3 and 4 are separate lists, and each is read only
    /// through its own numbered property.
    /// </summary>
    public CCapacityList AxialCompressionAndBendingOverallMemberStrengthInteraction1
    {
      get { return base[COMPRESSION_BENDING_MEMBER_STRENGTH_INTERACTION1]; }
    }

    public CCapacityList AxialCompressionAndBendingOverallMemberStrengthInteraction2
    {
      get { return base[COMPRESSION_BENDING_MEMBER_STRENGTH_INTERACTION2]; }
    }
  }
}
