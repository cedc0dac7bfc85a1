/*
 * Holds four bending capacities of the CSA S16-19 check in the CCapacities base, at fixed slots 0
 * to 3, each read through a named getter.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CBendingCapacities19 : CCapacities, IBendingCapacities19, ICapacities
  {
    private const int MR_LATERALLY_SUPPORTED_R = 0;
    private const int MR_LATERALLY_SUPPORTED_T = 1;
    private const int MR_LATERALLY_UNSUPPORTED = 2;
    private const int MR_CORRECTED = 3;
    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 3.
    /// </summary>
    private const int COUNT = 4;

    public CBendingCapacities19(int ForceCount) : base(ForceCount, COUNT)
    { }

    #region IBendingCapacities19 Members

    public CCapacityList MrLaterallySupportedr
    {
      // Uses base[...] where the sibling classes use this[...]. No indexer is declared here, so
      // both reach the same member, and the result is returned uncast as a CCapacityList.
      get { return base[MR_LATERALLY_SUPPORTED_R]; }
    }

    public CCapacityList MrLaterallySupportedt
    {
      get { return base[MR_LATERALLY_SUPPORTED_T]; }
    }

    public CCapacityList MrLaterallyUnsupported
    {
      get { return base[MR_LATERALLY_UNSUPPORTED]; }
    }

    public CCapacityList MrCorrected
    {
      get { return base[MR_CORRECTED]; }
    }

    #endregion
  }
}
