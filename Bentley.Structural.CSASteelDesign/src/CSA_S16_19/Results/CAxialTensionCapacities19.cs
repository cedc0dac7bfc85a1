/*
 * Holds the two axial tension capacities of the CSA S16-19 check, yielding at slot 0 and rupture
 * at slot 1, in the CCapacities base; each getter casts the indexer's entry to CCapacityList.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
  internal class CAxialTensionCapacities19 : CCapacities, IAxialTensionCapacities19, ICapacities
  {
    private const int AXIAL_TENSION_TR_YIELDING = 0;
    private const int AXIAL_TENSION_TR_RUPTURE = 1;

    /// <summary>
    /// Passed to the base as the slot count, one above the highest index, 1.
    /// </summary>
    private const int AXIAL_TENSION_COUNT = 2;

    public CAxialTensionCapacities19(int ForceCount) : base(ForceCount, AXIAL_TENSION_COUNT)
    { }

    #region IAxialTensionCapacities19 Members

    public CCapacityList TrYielding
    {
      get { return (CCapacityList)this[AXIAL_TENSION_TR_YIELDING]; }
    }

    public CCapacityList TrRupture
    {
      get { return (CCapacityList)this[AXIAL_TENSION_TR_RUPTURE]; }
    }

    #endregion
  }
}
