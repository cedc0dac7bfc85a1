/*
 * Keeps per-force shear capacity lists in the CCapacities base, with Vdt read from index 0 and Vdr
 * from index 1 through the base indexer.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
  /// <summary>
  /// A helper class to store the captity results.
  /// </summary>
  internal class ShearCapacities07LSD : CCapacities, ICapacities, IShearCapacities07LSD
  {
    private const int SHEAR_VDT = 0;
    private const int SHEAR_VDR = 1;
    private const int SHEAR_ALLOW_STRESS_R = 2;
    private const int SHEAR_ALLOW_STRESS_T = 3;
    /// <summary>
    /// The count is derived from the last index, 3 + 1 = 4 lists, so it tracks
    /// SHEAR_ALLOW_STRESS_T.
    /// </summary>
    private const int SHEAR_COUNT = SHEAR_ALLOW_STRESS_T + 1;

    public ShearCapacities07LSD(int forceCount)
      : base(forceCount, SHEAR_COUNT)
    {
    }

    public CCapacityList Vdt
      {
      get { return base[SHEAR_VDT]; }
    }

    public CCapacityList Vdr
      {
      get { return base[SHEAR_VDR]; }
    }
  }
}
