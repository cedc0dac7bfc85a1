/*
 * Holds axial compression capacities as three lists (two flexural buckling lists suffixed r and t,
 * plus flexural-torsional buckling) in a base container sized by force count, each property
 * reading its fixed index.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CAxialCompressionCapacities19 : CCapacities, IAxialCompressionCapacities19
  {
    private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR = 0;
    private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT = 1;
    private const int AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING = 2;
    private const int AXIAL_COMPRESSION_COUNT = 3;

    /// <summary>
    /// The list count is fixed at three, matching the three indices used by the properties.
    /// </summary>
    public CAxialCompressionCapacities19(int ForceCount) : base(ForceCount, AXIAL_COMPRESSION_COUNT) { }

    public CCapacityList CrFlexuralBucklingr { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR]; } }
    public CCapacityList CrFlexuralBucklingt { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT]; } }
    public CCapacityList CrFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING]; } }
  }
}
